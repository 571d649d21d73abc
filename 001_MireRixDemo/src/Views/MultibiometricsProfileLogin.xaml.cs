/*
 * Lets a user log in by face photo or by touchless finger capture: each capture is run on the main
 * thread and passed to the bound MultibiometricViewModel's Login with the matching LoginTypeEnum.
 * The BindingContext must be that view model. The new-account link swaps this screen for the
 * profile-creation page.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MireRix.Demo.Enums;
using MireRix.Demo.ViewModels;
using Plugin.CameraView.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultibiometricsProfileLogin : ContentView
    {
        public MultibiometricsProfileLogin()
        {
            InitializeComponent();
        }

        async void VerifyFace_Clicked(object sender, EventArgs e)
        {
            var photo = new TakePhotoView(CameraOptions.Front);
            photo.OnTakePhoto += (sender, e) =>
            {
                // The single front-camera picture is wrapped in a list so face and finger logins
                // share one Login signature.
                Device.BeginInvokeOnMainThread(() => (BindingContext as MultibiometricViewModel).Login(new List<byte[]> { e.Picture }, LoginTypeEnum.Face));
            };

            await Navigation.PushAsync(photo);
        }

        private async void VerifyFinger_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TouchlessView(
                (buffers) =>
                {
                    // Login and PopAsync run on the main thread, and the capture page is popped
                    // only after Login is called.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        (BindingContext as MultibiometricViewModel).Login(buffers.ToList(), LoginTypeEnum.Finger);
                        await Navigation.PopAsync();
                    });
                }
            ));
        }

        private async void NewAccount_Tapped(object sender, EventArgs e)
        {  
            await Navigation.PushAsync(new MultibiometricsNewProfile());
            // After the push, index Count - 2 is the page that was on top; with [Home, Login,
            // NewProfile] it removes Login, so Back returns to Home.
            Navigation.RemovePage(Navigation.NavigationStack.ElementAt(Navigation.NavigationStack.Count - 2));
        }
    }
}
