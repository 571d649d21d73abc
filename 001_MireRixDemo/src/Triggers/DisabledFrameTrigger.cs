/*
 * Fades the triggering Frame to 30% opacity when Disabled is true, or back to full opacity when
 * false, over 300 ms with sine ease-out.
 */
using MireRix.Demo.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class DisabledFrameTrigger : TriggerAction<VisualElement>
    {
        public bool Disabled { get; set; }
        protected override void Invoke(VisualElement sender)
        {
            Frame mFrame = sender as Frame;
            var opacity = Disabled ? 0.3 : 1;
            mFrame.FadeTo(opacity, 300, Easing.SinOut);
        }
    }
}
