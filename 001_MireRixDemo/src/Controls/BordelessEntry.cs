using Xamarin.Forms;

namespace MireRix.Demo.Controls
{
    /// <summary>
    /// An Entry drawn without its own underline; the surrounding view draws the border.
    /// </summary>
    public class BordelessEntry : Entry
    {
    }
}
