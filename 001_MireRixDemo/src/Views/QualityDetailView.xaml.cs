/*
 * Builds a QualityViewModel from the picture bytes, calls CheckIcao before binding it, pops the
 * page when tapped, and sends a "rate" message on each disappearance.
 */
using System;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualityDetailView : ContentPage
    {
        public QualityDetailView(byte[] picture)
        {
            InitializeComponent();

            var viewModel = new QualityViewModel(picture);
            // Runs before BindingContext is set, so bindings first attach after the check.
            viewModel.CheckIcao();

            BindingContext = viewModel;
        }

        private async void GoBack_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Also fires after the GoBack_Tapped pop, with this page as sender.
            MessagingCenter.Send(this, "rate");
        }
    }
}
