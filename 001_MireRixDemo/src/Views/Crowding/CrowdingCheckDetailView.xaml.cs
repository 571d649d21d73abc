/*
 * Shows a detail page that wraps the given picture bytes in a crowding view model, runs its
 * crowding check, then binds it; tapping back pops the page.
 */
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Crowding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrowdingCheckDetailView : ContentPage
    {
        public CrowdingCheckDetailView(byte[] picture)
        {
            InitializeComponent();

            var viewModel = new CrowdingViewModel(picture);

            viewModel.CheckCrowding();

            this.BindingContext = viewModel;
        }

        private void GoBack_Tapped(object sender, System.EventArgs e)
        {
            // The returned task is not awaited, so this handler returns before the pop animation
            // finishes.
            this.Navigation.PopAsync();
        }
    }
}
