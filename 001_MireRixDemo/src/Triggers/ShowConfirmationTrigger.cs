/*
 * Slides the Frame to its resting position when Visible, or 100 units down when not, over 300 ms
 * with cubic ease-in-out.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ShowConfirmationTrigger : TriggerAction<VisualElement>
    {
        public bool Visible { get; set; }
        protected override void Invoke(VisualElement sender)
        {
            Frame mFrame = sender as Frame;
            var translate = Visible ? 0 : 100;

            mFrame.TranslateTo(0, translate, 300, Easing.CubicInOut);
        }
    }
}
