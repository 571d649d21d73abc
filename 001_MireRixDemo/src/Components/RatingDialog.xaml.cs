/*
 * Collects a user rating for a module and action inside a modal overlay. Rate stores the module
 * and action and opens the modal. Picking stars toggles the comment box and enables the submit
 * button. Submitting sends a RatingModel through RatingService and shows the success dialog.
 * Closing resets the controls for the next Rate call.
 */
using System;
using System.Net.Http;
using MireRix.Demo.Models;
using MireRix.Demo.WebServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RatingDialog : ContentView
    {
        private string _action = "";
        private string _module = "";

        public RatingDialog()
        {
            InitializeComponent();
        }

        public void Rate(string module, string action)
        {
            _module = module;
            _action = action;
            RatingModal.IsOpened = true;
            // Lets the overlay receive touches while open; Close_Clicked sets it back to true.
            InputTransparent = false;
        }

        private void Rating_OnRate(object source, RateEventArgs e)
        {

            // Comments are offered only for ratings 1 through 4, e.g. 3 shows the box while 5
            // hides it.
            Comments.IsVisible = e.Rate > 0 && e.Rate < 5;

            // The guard makes the enable and recolor run only on the first rating after a reset.
            if (!AvaliarBtn.IsEnabled)
            {

                AvaliarBtn.IsEnabled = true;
                AvaliarBtn.ColorTo((Color)Application.Current.Resources["Border"], (Color)Application.Current.Resources["PrimaryColor"], c => AvaliarBtn.BackgroundColor = c);

            }
        }


        private void AvaliarBtn_Clicked(object sender, EventArgs e)
        {

            RatingService.Rate(new RatingModel
            {
                Action = _action,
                Rate = RatingControl.Value,
                Comments = Comments.IsVisible ? CommentsInput.Text : null,
                Module = _module
            });

            RatingModal.IsOpened = false;
            SuccessDialog.IsOpened = true;
        }

        private void Close_Clicked(object sender, EventArgs e)
        {
            // Resets the controls so the next Rate call starts with no stars, no comment and a
            // disabled button.
            CommentsInput.Text = "";
            RatingControl.Value = 0;
            InputTransparent = true;
            RatingModal.IsOpened = false;
            SuccessDialog.IsOpened = false;
            Comments.IsVisible = false;
            AvaliarBtn.IsEnabled = false;
            AvaliarBtn.BackgroundColor = (Color)Application.Current.Resources["Border"];

        }


    }
}
