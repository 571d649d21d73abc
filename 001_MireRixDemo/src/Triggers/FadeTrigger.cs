/*
 * Fades the element fully in or out over 250 ms, waiting 300 ms before a fade-in.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class FadeTrigger : TriggerAction<VisualElement>
    {
        public bool Show { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            if (Show)
            {
                await Task.Delay(300);
            }
            await sender.FadeTo(Show ? 1 : 0, 250, Easing.SinOut);
            // Runs only after the fade ends, so a hidden element stops taking touches.
            sender.InputTransparent = !Show;
        }
    }
}
