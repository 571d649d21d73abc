/*
 * Xamarin.Forms page code-behind that creates its own WelcomeViewModel and sends primary button
 * clicks to the model's Submit.
 */
using System;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomeView : ContentPage
    {
        public WelcomeView()
        {
            // Set before InitializeComponent, so XAML bindings find the view model as they are
            // built.
            BindingContext = new WelcomeViewModel();
            InitializeComponent();
        }

        void PrimaryButton_Clicked(object sender, EventArgs e)
        {
            (BindingContext as WelcomeViewModel).Submit();
        }
    }
}
