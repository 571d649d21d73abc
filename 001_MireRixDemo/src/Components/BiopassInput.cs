using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// Text field of the profile forms; its Text binds both ways.
    /// </summary>
    public class BiopassInput : Entry
    {
    }
}
