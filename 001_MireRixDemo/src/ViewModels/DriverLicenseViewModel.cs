/*
 * Captures a driver license photo on its own page, sends it to IarisService.IdExtraction and
 * exposes the extracted data. After a successful extraction it asks for a rating through the
 * RatingDialog passed in. Any error shows a fixed capture message in the alert. IsBusy lasts from
 * opening the capture page until a photo is processed or the page is cancelled.
 */
using MireRix.Demo.DTOs;
using MireRix.Demo.Utils;
using MireRix.Demo.WebServices;
using System.Windows.Input;
using Xamarin.Forms;
using MireRix.Demo.Views.DriverLicense;
using System;
using MireRix.Demo.Resources;
using MireRix.Demo.Components;

namespace MireRix.Demo.ViewModels
{
    public class DriverLicenseViewModel : BaseViewModel
    {
        private RatingDialog _ratingDialog;
        private IdExtractionResponseDTO driverLicence;
        private string alertSubtitle;
        private bool alertOpened;

        public ICommand CaptureDriverLicenseCommand { get; set; }
        public ICommand ToogleAlertDialogCommand { get; set; }

        public IdExtractionResponseDTO DriverLicense
        {
            get { return driverLicence; }
            set { SetProperty(ref driverLicence, value); }
        }

        public string AlertSubtitle
        {
            get { return alertSubtitle; }
            set { SetProperty(ref alertSubtitle, value); }
        }

        public bool AlertOpened
        {
            get { return alertOpened; }
            set { SetProperty(ref alertOpened, value); }
        }

        public DriverLicenseViewModel(RatingDialog ratingDialog)
        {
            _ratingDialog = ratingDialog;
            CaptureDriverLicenseCommand = new Command(CaptureDriverLicense);
            ToogleAlertDialogCommand = new Command(() => AlertOpened = !AlertOpened);
        }

        private void DisplayAlert(string message)
        {
            AlertSubtitle = message;
            AlertOpened = true;
        }

        public async void CaptureDriverLicense()
        {
            if (!IsBusy)
            {
                IsBusy = true;
                // Clears the previous result so nothing old is shown while a new capture runs.
                DriverLicense = null;

                var captureView = new DriverLicenseCaptureView();

                captureView.OnTakePhoto += async (sender, args) =>
                {
                    try
                    {
                        DriverLicense = await IarisService.IdExtraction(args.Picture);
                        // Waits one second after the result is set before the rating prompt opens.
                        await System.Threading.Tasks.Task.Delay(1000);
                        // A failure here, like one in the extraction, also shows the capture error
                        // alert.
                        _ratingDialog.Rate("Brazilian driver license", "Brazilian driver License");
                    }
                    catch (Exception)
                    {
                        DisplayAlert(AppStrings.ErrorsCapture);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                };

                // Cancelling releases IsBusy; without this, every later capture would be ignored.
                captureView.OnCancel += (sender, args) => IsBusy = false;

                await App.GlobalNavigation.PushAsync(captureView);
            }
        }
    }
}
