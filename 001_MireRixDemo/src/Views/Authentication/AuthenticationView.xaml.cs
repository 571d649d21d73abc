/*
 * Code-behind for the authentication page: it loads the compiled XAML layout, then binds the page
 * to a new AuthenticationViewModel.
 */
using MireRix.Demo.Components;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Authentication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthenticationView : BiopassPage
    {
        public AuthenticationView()
        {
            InitializeComponent();

            // Each page instance creates its own view model.
            BindingContext = new AuthenticationViewModel();
        }
    }
}
