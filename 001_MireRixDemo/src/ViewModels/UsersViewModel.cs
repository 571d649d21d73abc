/*
 * Keeps the list of users stored for the current client id, which is read from Preferences with
 * "default" as the fallback. The list reloads whenever a BaseViewModel sends
 * "MessagingInsertUser". DeleteUser removes a user from the list, the local repository and the
 * multibiometrics service.
 */
using System;
using System.Collections.ObjectModel;
using MireRix.Demo.DTOs;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using Xamarin.Forms;
using Xamarin.Essentials;
using System.Xml.Linq;

namespace MireRix.Demo.ViewModels
{
    public class UsersViewModel : BaseViewModel
    {
        private ObservableCollection<UserDTO> users;

        public ObservableCollection<UserDTO> Users
        {
            get { return users; }
            set { SetProperty(ref users, value); }
        }

        public UsersViewModel()
        {
            Users = new ObservableCollection<UserDTO>();

            MessagingCenter.Subscribe<BaseViewModel>(this, "MessagingInsertUser", (sender) =>
            {
                LoadUsers();
            });
        }

        public async void LoadUsers()
        {
            // The repository read runs off the main thread, and the whole list is then replaced in
            // one assignment.
            await System.Threading.Tasks.Task.Run(() =>
            {
                var repository = new UsersRepository();
                var users = repository.GetUsers(Preferences.Get("ClientId", "default"));
                Users = new ObservableCollection<UserDTO>(users);
            });
        }

        public async void DeleteUser(UserDTO user)
        {
            // The list change is posted to the main thread, then the local delete and the service
            // delete run in that order. An exception from either ends in the empty catch, and the
            // item stays off the list.
            await System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var id = user.Id;
                    // The bound list is changed on the main thread only.
                    Device.BeginInvokeOnMainThread(() => users.Remove(user));
                    var repository = new UsersRepository();
                    repository.DeleteUser(id);

                    await WebServices.MultibiometricsService.Delete(user);
                }
                catch (Exception)
                {

                }
            });
        }
    }
}
