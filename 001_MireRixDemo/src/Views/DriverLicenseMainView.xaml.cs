/*
 * Loads the compiled XAML page and binds it to a driver-license view model.
 */
using MireRix.Demo.ViewModels;
using MireRix.Demo.Components;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverLicenseMainView : BiopassPage
    {
        public DriverLicenseMainView()
        {
            InitializeComponent();
            // InitializeComponent must run first, since it assigns RatingModal from the XAML.
            BindingContext = new DriverLicenseViewModel(RatingModal);
        }
    }
}
