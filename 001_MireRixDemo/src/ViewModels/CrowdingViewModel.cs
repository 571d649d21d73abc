/*
 * Sends the picture given at construction to IarisService.CheckCrowd and exposes the response, or
 * the error message, for binding. Nothing here starts the check, so a caller must invoke
 * CheckCrowding.
 */
using MireRix.Demo.DTOs;
using MireRix.Demo.Utils;
using MireRix.Demo.WebServices;
using System;

namespace MireRix.Demo.ViewModels
{
    public class CrowdingViewModel : BaseViewModel
    {
        private string error;
        private CrowdResponseDTO crowdResponse;

        public byte[] SelectedPicture { get; set; }

        public string Error
        {
            get { return error; }
            set { SetProperty(ref error, value); }
        }

        public CrowdResponseDTO CrowdResponse
        {
            get { return crowdResponse; }
            set { SetProperty(ref crowdResponse, value); }
        }

        public CrowdingViewModel(byte[] picture)
        {
            SelectedPicture = picture;
        }

        public async void CheckCrowding()
        {
            try
            {
                // The old error is cleared first, so a successful retry shows no stale message; if
                // the call throws, CrowdResponse keeps its previous value.
                Error = "";
                IsBusy = true;
                CrowdResponse = await IarisService.CheckCrowd(SelectedPicture);
            }
            catch(Exception e)
            {
                Error = e.Message;
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
