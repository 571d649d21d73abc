using System.Collections.Generic;
using MireRix.Demo.Utils;

namespace MireRix.Demo.DTOs
{
    /// <summary>
    /// A stored profile: name, client, face picture and finger pictures; Selected is bound by the lists.
    /// </summary>
    public class UserDTO : ObservableObject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ClientId { get; set; }

        private byte[] face;
        public byte[] Face { get => face; set => SetProperty(ref face, value); }

        private IEnumerable<byte[]> fingers;
        public IEnumerable<byte[]> Fingers { get => fingers; set => SetProperty(ref fingers, value); }

        private bool selected;
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }
    }
}
