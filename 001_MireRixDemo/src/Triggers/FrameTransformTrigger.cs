/*
 * Opening shrinks the element to 80% and slides it 230 units right, and closing restores scale 1
 * and X offset 0; both run together for 500 ms.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    class FrameTransformTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            var scale = Opened ? 0.8 : 1;
            var transition = Opened ? 230 : 0;
            await Task.WhenAll(sender.ScaleTo(scale, 500, Easing.SinOut),
                sender.TranslateTo(transition, 0, 500, Easing.SinOut));
        }
    }
}
