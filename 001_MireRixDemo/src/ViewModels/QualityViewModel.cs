/*
 * Runs an ICAO photo quality check on one picture and lets the user inspect the results by
 * category. CheckIcao sends SelectedPicture to QualityService and turns every property of the
 * returned requirements object into an IcaoResult row named after that property. ViewDetail then
 * copies the rows whose names belong to a numbered category into IcaoResultFiltered and opens the
 * modal; CloseDetailCommand closes it again. ViewDetail can only show rows after CheckIcao has
 * filled IcaoResult.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using MireRix.Demo.DTOs;
using MireRix.Demo.Models;
using MireRix.Demo.WebServices;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class QualityViewModel : BaseViewModel
    {
        public ObservableCollection<IcaoResult> IcaoResult { get; set; }

        private ObservableCollection<IcaoResult> icaoResultFiltered;
        public ObservableCollection<IcaoResult> IcaoResultFiltered
        {
            get { return icaoResultFiltered; }
            set { SetProperty(ref icaoResultFiltered, value); }
        }

        public byte[] SelectedPicture { get; set; }

        public ICommand ViewDetailCommand { get; set; }
        public ICommand CloseDetailCommand { get; set; }

        private bool modalOpened;
        public bool ModalOpened
        {
            get { return modalOpened; }
            set { SetProperty(ref modalOpened, value); }
        }

        private string error;
        public string Error
        {
            get { return error; }
            set { SetProperty(ref error, value); }
        }

        public QualityViewModel(byte[] picture)
        {
            SelectedPicture = picture;
            IcaoResult = new ObservableCollection<IcaoResult>();
            IcaoResultFiltered = new ObservableCollection<IcaoResult>();
            ViewDetailCommand = new Command<string>(ViewDetail);
            CloseDetailCommand = new Command(() => ModalOpened = false);
        }

        /// <summary>
        /// Categories "1" to "6" each map to a fixed list of requirement names, which must equal
        /// the property names read in CheckIcao. Any other value gives an empty list and so an
        /// empty filtered set. For example, category "4" keeps only the rows named InkMarked,
        /// TooDarkLight and OtherFaces.
        /// </summary>
        public async void ViewDetail(string category)
        {
            List<string> fields;
            IcaoResultFiltered.Clear();
            switch (category)
            {
                case "1":
                    fields = new List<string>
                    {
                        "FramesCoveringEyes", "EyesClosed", "HairAcrossEyes", "DarkTintedLenses"
                    };
                    break;
                case "2":
                    fields = new List<string>
                    {
                        "LookingAway", "RedEyes", "FlashReflectionOnLenses", "FramesTooHeavy"
                    };
                    break;
                case "3":
                    fields = new List<string>
                    {
                        "Blurred", "WashedOut", "ShadowsBehindHead", "VariedBackground"
                    };
                    break;
                case "4":
                    fields = new List<string>
                    {
                        "InkMarked", "TooDarkLight", "OtherFaces"
                    };
                    break;
                case "5":
                    fields = new List<string>
                    {
                        "UnnaturalSkin", "MouthOpen", "VeilOverFace", "FlashReflectionOnSkin"
                    };
                    break;
                case "6":
                    fields = new List<string>
                    {
                        "Roll_Pitch_Yaw", "ShadowsAcrossFace", "Pixelation", "Hat_Cap"
                    };
                    break;
                default:
                    fields = new List<string>();
                    break;
            }

            // Replaces the collection cleared above with the matching rows, which keep the order
            // they have in IcaoResult.
            IcaoResultFiltered = new ObservableCollection<IcaoResult>(IcaoResult.Where(el => fields.Find(field => field == el.RequirementName) != null));

            // The modal opens only after a 300 ms wait, once the filtered rows are in place.
            await System.Threading.Tasks.Task.Delay(300);
            ModalOpened = true;
        }

        /// <summary>
        /// Clears Error and any earlier rows first, so a new run never mixes with a previous one.
        /// Each property of Requirements is cast to IcaoField; a property of another type throws,
        /// and its message ends up in Error. As an example, a property EyesClosed becomes a row
        /// with RequirementName "EyesClosed", which category "1" shows. IsBusy is reset in finally
        /// on success and on failure.
        /// </summary>
        public async void CheckIcao()
        {
            try
            {
                Error = "";
                IcaoResult.Clear();
                IsBusy = true;

                var result = await QualityService.CheckIcao(SelectedPicture);
                foreach (var property in result.ICAO.Requirements.GetType().GetProperties())
                {
                    var value = (IcaoField) property.GetValue(result.ICAO.Requirements);
                    IcaoResult.Add(new IcaoResult { RequirementName = property.Name, Confidence = value.Confidence, IsConformed = value.IsConformed });
                }

                IsBusy = false;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
