using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// Root of the sections that MainView swaps in and out of its content grid.
    /// </summary>
    public class BiopassPage : ContentView
    {
    }
}
