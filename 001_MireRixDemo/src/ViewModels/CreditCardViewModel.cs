/*
 * Takes a photo of a payment card with the Media plugin, sends the bytes to IarisService for field
 * extraction, and exposes the card number, owner name and expiry date for binding. A failure at
 * any step, including a missing camera or an unsuccessful extraction, becomes the alert subtitle
 * and opens the alert.
 */
using System.Windows.Input;
using Xamarin.Forms;
using MireRix.Demo.WebServices;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System.IO;
using MireRix.Demo.Resources;
using System;
using MireRix.Demo.Enums;

namespace MireRix.Demo.ViewModels
{
    public class CreditCardViewModel : BaseViewModel
    {
        private string cardNumber;
        private string ownerName;
        private string expirationDate;
        /// <summary>
        /// Set true on a successful extraction; a later failure clears the three text fields but
        /// leaves this flag unchanged.
        /// </summary>
        private bool readedCard;
        private CreditCardFieldEnum selectedField;
        private bool alertOpened;
        private string alertSubtitle;

        public ICommand CaptureCreditCardCommand { get; set; }

        public CreditCardViewModel()
        {
            CaptureCreditCardCommand = new Command(CaptureCreditCard);
            // One command both opens and closes the alert by inverting AlertOpened.
            ToogleAlertDialogCommand = new Command(() => AlertOpened = !AlertOpened);
        }

        public string CardNumber
        {
            get { return cardNumber; }
            set { SetProperty(ref cardNumber, value); }
        }

        public string OwnerName
        {
            get { return ownerName; }
            set { SetProperty(ref ownerName, value); }
        }

        public string ExpirationDate
        {
            get { return expirationDate; }
            set { SetProperty(ref expirationDate, value); }
        }

        public bool ReadedCard
        {
            get { return readedCard; }
            set { SetProperty(ref readedCard, value); }
        }

        public CreditCardFieldEnum SelectedField
        {
            get { return selectedField; }
            set { SetProperty(ref selectedField, value); }
        }
        public ICommand ToogleAlertDialogCommand { get; set; }

        public bool AlertOpened
        {
            get { return alertOpened; }
            set { SetProperty(ref alertOpened, value); }
        }

        public string AlertSubtitle
        {
            get { return alertSubtitle; }
            set { SetProperty(ref alertSubtitle, value); }
        }

        /// <summary>
        /// Ignored while IsBusy is set. It initializes the media plugin, checks that the camera can
        /// take photos, then takes a photo at compression quality 60. IsBusy is set once the photo
        /// comes back and covers the upload and extraction.
        /// </summary>
        public async void CaptureCreditCard()
        {
            if (!IsBusy)
            {
                try
                {
                    await CrossMedia.Current.Initialize();

                    if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                    {
                        throw new Exception(AppStrings.ErrorsCamera);
                    }

                    // A null file, as when no photo is returned, skips extraction and opens no
                    // alert.
                    using var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions()
                    {
                        CompressionQuality = 60
                    });

                    IsBusy = true;

                    if (file != null)
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            using (Stream pictureStream = file.GetStream())
                            {
                                // The whole picture is copied into memory so it can be sent as a
                                // single byte array.
                                pictureStream.CopyTo(memoryStream);
                                var response = await IarisService.CreditCardExtraction(memoryStream.ToArray());

                                if (response.Sucess)
                                {
                                    CardNumber = response.CardNumber;
                                    OwnerName = response.OwnerName;
                                    ExpirationDate = string.Join('/', response.ExpirationDate);
                                    ReadedCard = true;
                                }
                                else
                                {
                                    // Earlier results are cleared before the failure is raised, so
                                    // a failed capture does not leave the previous card's details
                                    // shown.
                                    CardNumber = "";
                                    OwnerName = "";
                                    ExpirationDate = "";
                                    throw new Exception(AppStrings.ErrorsCapture);
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // The message is shown unchanged, so the camera and capture texts from
                    // AppStrings appear directly in the alert.
                    AlertSubtitle = ex.Message;
                    AlertOpened = true;
                }
                finally
                {
                    // This also runs when no photo was taken or the camera check failed, so IsBusy
                    // is reset on every path.
                    IsBusy = false;
                }
            }
        }
    }
}
