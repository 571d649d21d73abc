/*
 * Shows the StackLayout by moving it to its resting position while fading it in, or hides it by
 * moving it 20 units up while fading out; both animations run together over 300 ms.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ShowBallonTrigger : TriggerAction<VisualElement>
    {
        public bool Visible { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            // The direct cast throws InvalidCastException for any other sender type.
            StackLayout mStackLayout = (StackLayout)sender;

            var translate = Visible ? 0 : -20;
            var opacity = Visible ? 1 : 0;

            await Task.WhenAll(mStackLayout.TranslateTo(0, translate, 300, Easing.CubicOut),
                mStackLayout.FadeTo(opacity, 300, Easing.CubicOut));
        }
    }
}
