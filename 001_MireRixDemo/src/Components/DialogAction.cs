using Xamarin.Forms;

namespace MireRix.Demo.Components
{
    /// <summary>
    /// A flat action button at the foot of a dialog; the primary action is bold in the primary colour.
    /// </summary>
    public class DialogAction : Button
    {
        public string Label
        {
            get => Text;
            set => Text = value;
        }

        private bool primary;
        public bool Primary
        {
            get => primary;
            set
            {
                primary = value;
                FontAttributes = value ? FontAttributes.Bold : FontAttributes.None;
                if (value)
                    SetDynamicResource(TextColorProperty, "PrimaryColor");
            }
        }

        public DialogAction()
        {
            BackgroundColor = Color.Transparent;
        }
    }
}
