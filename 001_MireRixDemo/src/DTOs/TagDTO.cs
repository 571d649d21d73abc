/*
 * A label/value tag whose Selected flag alone raises PropertyChanged; changes to Label and Value
 * are not announced.
 */
using MireRix.Demo.Utils;

namespace MireRix.Demo.DTOs
{
    public class TagDTO : ObservableObject
    {
        public string Label { get; set; }
        public string Value { get; set; }

        private bool selected;
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }
    }
}
