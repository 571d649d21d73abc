/*
 * Animates the triggering Frame's corner radius between 0 and 20 over 500 ms. Opening rounds the
 * corners from 0 to 20 at once, and closing waits 500 ms before squaring them from 20 back to 0.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class FrameCornerTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            Frame mFrame = sender as Frame;
            var startRadius = Opened ? 0 : 20;
            var endRadius = Opened ? 20 : 0;

            if (!Opened)
            {
                await Task.Delay(500);
            }

            Animation animation =
                new Animation(
                v =>
                {
                    // The animation callback yields a double, and CornerRadius takes a float.
                    mFrame.CornerRadius = Convert.ToSingle(v);
                },
                       startRadius,
                       endRadius);

            // The name keys the animation on this frame, so a new commit under it stops one still
            // running.
            animation.Commit(mFrame, "FrameAnimation", length: 500, easing: Easing.SinOut);
        }
    }
}
