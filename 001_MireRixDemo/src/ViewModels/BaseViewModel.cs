/*
 * Supplies the busy flag and the back command that every view model here inherits; GoBackCommand
 * pops the top page of the app-wide navigation stack.
 */
using MireRix.Demo.Utils;
using System.Windows.Input;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class BaseViewModel : ObservableObject
    {
        private bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }

        }

        public bool Navigating { get; set; }
        public ICommand GoBackCommand { get; set; }

        public BaseViewModel()
        {
            GoBackCommand = new Command(async () =>
            {
                await App.GlobalNavigation.PopAsync();
            });
        }

    }
}
