/*
 * Shows a list of users from a UsersViewModel that is created, bound and loaded when the page is
 * built. Tapping the new-profile control or a user card pushes a page onto the navigation stack.
 * The Navigating flag ignores further taps while a push is in progress. A long press on a card
 * asks for confirmation and then has the view model delete that user.
 */
using MireRix.Demo.Components;
using MireRix.Demo.Resources;
using MireRix.Demo.ViewModels;
using MireRix.Demo.Views.Multibiometrics;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultibiometricsView : BiopassPage
    {
        /// <summary>
        /// Set to true for the duration of a push, so a double tap does not start two navigations.
        /// </summary>
        public bool Navigating { get; set; }

        public MultibiometricsView()
        {
            InitializeComponent();

            LoadViewModel();
        }

        private void LoadViewModel()
        {
            var viewModel = new UsersViewModel();
            BindingContext = viewModel;
            viewModel.LoadUsers();
        }

        private async void NewProfile_Tapped(object sender, EventArgs e)
        {
            if(!Navigating)
            {
                Navigating = true;

                MultibiometricsNewProfile page = new();
                await Navigation.PushAsync(page);

                Navigating = false;
            }
        }

        private async void UserCard_Clicked(object sender, UserSelectEventArgs e)
        {
            if (!Navigating)
            {
                Navigating = true;

                // The profile page is constructed with Task.Run, on a thread-pool thread, and the
                // push waits for that to finish.
                MultibiometricsProfile page = await Task.Run(() => {
                    return new MultibiometricsProfile(e.SelectedUser);
                });

                await Navigation.PushAsync(page);                

                Navigating = false;
            }
        }

        private async void UserCard_LongPress(object sender, UserSelectEventArgs e)
        {
            // DisplayAlert returns true only when the accept button is chosen, so cancelling
            // leaves the user in place.
            if (await App.Current.MainPage.DisplayAlert("Usuário", "Deseja exluir esse usuário", "Excluir", "Cancelar"))
            {
                (BindingContext as UsersViewModel).DeleteUser(e.SelectedUser);
            }
        }
    }
}
