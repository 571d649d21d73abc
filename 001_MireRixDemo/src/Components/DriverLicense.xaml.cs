/*
 * Shows an ID extraction result as a card: assigning Driver fills the photo, name, RG and CPF from
 * its CNH data and fades the card in, while assigning null fades it out. The card's height tracks
 * its width.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MireRix.Demo.DTOs;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLicense : ContentView
    {
        /// <summary>
        /// The change callback does the display work, so setting Driver through the property or
        /// through a binding both update the card.
        /// </summary>
        public static BindableProperty DriverProperty =
            BindableProperty.Create(
                "Driver",
                typeof(IdExtractionResponseDTO),
                typeof(DriverLicense),
                null,
                BindingMode.OneWay,
                propertyChanged: async (bindable, oldValue, newValue) => {
                var el = bindable as DriverLicense;
                var data = newValue as IdExtractionResponseDTO;

                if (newValue != null) {
                    // The base64 face string is decoded inside the factory lambda, so each call of
                    // the factory gets a fresh stream.
                    el.ImageControl.Source = ImageSource.FromStream(() => new System.IO.MemoryStream(Convert.FromBase64String(data.CNH.Face)));
                    el.NameControl.Text = data.CNH.Nome;
                    el.RgControl.Text = data.CNH.RG;
                    el.CpfControl.Text = data.CNH.CPF;

                    // Each branch waits 100 ms before a 250 ms fade to opacity 1 or 0.
                    await Task.Delay(100);
                    await el.DriverLicenseControl.FadeTo(1, 250);
                } else {
                    await Task.Delay(100);
                    await el.DriverLicenseControl.FadeTo(0, 250);
                }
            });

        public DriverLicense()
        {
            InitializeComponent();
        }

        public IdExtractionResponseDTO Driver
        {
            get => (IdExtractionResponseDTO)GetValue(DriverProperty);
            set => SetValue(DriverProperty, value);
        }

        void ContentView_SizeChanged(object sender, EventArgs e)
        {
            // Height is width times 0.7, for example a width of 400 gives 400 / 8 * 5.6 = 280.
            HeightRequest = Width / 8 * 5.6;
        }
    }
}
