/*
 * Sets the Image to icon_plus when opened or icon_plus_dark when closed, then rotates it to -135
 * degrees or back to 0 over 300 ms.
 */
using System;
using MireRix.Demo.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Triggers
{
    public class PlusRotationTrigger : TriggerAction<VisualElement>
    {
        public bool Opened { get; set; }
        protected override async void Invoke(VisualElement sender)
        {
            Image mImage = sender as Image;
            var angle = Opened ? -135 : 0;

            // The source is swapped before the rotation starts.
            mImage.Source = Opened ?
                ImageSource.FromFile("icon_plus") :
                ImageSource.FromFile("icon_plus_dark");

            await mImage.RotateTo(angle, 300, Easing.SinOut);
        }
    }
}
