/*
 * Slides the element in from an X offset of -300 while fading it in when opened, or out to -300
 * while fading to transparent when closed, as one 600 ms animation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ShowMenuTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override void Invoke(VisualElement sender)
        {
            var endTranslation = Opened ? 0d : -300;
            var endOpacity = Opened ? 1d : 0;

            // Both children start from the current TranslationX and Opacity, so a toggle in
            // mid-animation continues from where the element is instead of jumping.
            var translationAnimation = new Animation(v => sender.TranslationX = v, sender.TranslationX, endTranslation, Easing.SinOut);
            var opacityAnimation = new Animation(v => sender.Opacity = v, sender.Opacity, endOpacity, Easing.SinOut);

            var animation = new Animation();
            // Both children span the parent's whole 0 to 1 range, so they run in step.
            animation.Add(0d, 1d, translationAnimation);
            animation.Add(0d, 1d, opacityAnimation);

            animation.Commit(sender, "MenuAnimation", length: 600, easing: Easing.SinOut);
        }
    }
}
