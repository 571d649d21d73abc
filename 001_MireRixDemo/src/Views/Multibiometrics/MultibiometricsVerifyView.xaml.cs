/*
 * Shows a verification page whose bindings come from a VerifyViewModel built with Rating; its back
 * button returns to the previous page.
 */
using System;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Multibiometrics
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultibiometricsVerifyView : ContentPage
    {
        public MultibiometricsVerifyView()
        {
            InitializeComponent();
            // Comes after InitializeComponent so Rating is passed once the page's XAML has loaded.
            BindingContext = new VerifyViewModel(Rating);
        }

        private async void Back_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
