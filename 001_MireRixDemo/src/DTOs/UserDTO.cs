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
        public byte[] Face { get; set; }
        public IEnumerable<byte[]> Fingers { get; set; }

        private bool selected;
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }
    }
}
