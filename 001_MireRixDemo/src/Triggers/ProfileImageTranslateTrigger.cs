/*
 * Moves the element 72 units up when opened and back to its resting position when closed, over 600
 * ms with sine ease-out.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class ProfileImageTranslateTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            var translate = Opened ? -72 : 0;
            await sender.TranslateTo(0, translate, 600, easing: Easing.SinOut);
        }
    }
}
