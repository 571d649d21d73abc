/*
 * Slides the element to an X offset of 0 when opened, or right by its own Width read at invoke
 * time when closed, over 300 ms.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ShowUpdateTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }

        protected override void Invoke(VisualElement sender)
        {
            var endTranslation = Opened ? 0 : sender.Width;
            sender.TranslateTo(endTranslation, 0, 300, Easing.SinIn);
        }
    }
}
