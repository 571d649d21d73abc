/*
 * Code-behind for a profile-creation page that binds a new NewProfileViewModel, pops itself on
 * Back, and on Submit awaits the view model's submission before deciding whether to leave.
 */
using System;
using System.Threading.Tasks;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultibiometricsNewProfile : ContentPage
    {
        public MultibiometricsNewProfile()
        {
            InitializeComponent();
            BindingContext = new NewProfileViewModel();
        }

        async void Back_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void Submit_Clicked(object sender, EventArgs e)
        {
            var vm = BindingContext as NewProfileViewModel;
            await vm.Submit();

            // The page stays open when submission left an alert showing; otherwise it waits 500 ms
            // and then pops back to the previous page.
            if (!vm.AlertOpened)
            {
                await Task.Delay(500);
                await Navigation.PopAsync();
            }
        }
    }
}
