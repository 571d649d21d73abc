using System;

namespace MireRix.Demo.Models
{
    /// <summary>
    /// One entry of the side menu: the view it opens, with its icon and title.
    /// </summary>
    public class BiopassMenuItem
    {
        public int Index { get; set; }
        public string Icon { get; set; }
        public string Title { get; set; }
        public Type View { get; set; }
    }
}
