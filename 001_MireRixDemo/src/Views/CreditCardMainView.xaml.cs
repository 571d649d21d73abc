/*
 * Code-behind for a Xamarin.Forms page: it loads the page's XAML and binds the page to a new
 * credit card view model.
 */
using MireRix.Demo.Components;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditCardMainView : BiopassPage
    {
        public CreditCardMainView()
        {
            InitializeComponent();

            // Each page instance creates its own view model, so no binding state is shared between
            // instances.
            this.BindingContext = new CreditCardViewModel();
        }
    }
}
