/*
 * Slides the PancakeView to its resting position when opened and 145 units down when closed, over
 * 600 ms, without awaiting the animation.
 */
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ProfilePanelTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override void Invoke(VisualElement sender)
        {
            PancakeView mPancakeView = sender as PancakeView;
            var endTranslation = Opened ? 0 : 145;
            mPancakeView.TranslateTo(0, endTranslation, 600, Easing.SinOut);
        }
    }
}
