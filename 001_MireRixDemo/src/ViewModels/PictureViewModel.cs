/*
 * Backs a picture gallery screen. It fills Pictures from packaged sample images plus pictures
 * stored through PictureRepository, and lets the user add a photo from the camera or the gallery
 * or delete one. Choosing a picture pushes a crowding or quality detail page. Loading replaces
 * Pictures as a whole, while adding and deleting change it item by item. Failures reach the user
 * through AlertSubtitle and AlertOpened, set in that order by DisplayError.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using MireRix.Demo.DTOs;
using MireRix.Demo.Models;
using MireRix.Demo.Repository;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class PictureViewModel : BaseViewModel
    {
        private ObservableCollection<GalleryPictureDTO> pictures;
        public ObservableCollection<GalleryPictureDTO> Pictures
        {
            get { return pictures; }
            set { SetProperty(ref pictures, value); }
        }

        private bool alertOpened;
        public bool AlertOpened
        {
            get { return alertOpened; }
            set { SetProperty(ref alertOpened, value); }
        }

        private string alertSubtitle;
        public string AlertSubtitle
        {
            get { return alertSubtitle; }
            set { SetProperty(ref alertSubtitle, value); }
        }

        public ICommand SelectCrowdingPictureCommand { get; set; }
        public ICommand SelectQualityPictureCommand { get; set; }
        public ICommand AddPictureCommand { get; set; }

        public PictureViewModel()
        {
            SelectCrowdingPictureCommand = new Command<GalleryPictureDTO>(SelectCrowdingPicture);
            SelectQualityPictureCommand = new Command<GalleryPictureDTO>(SelectQualityPicture);
            AddPictureCommand = new Command<string>(AddPicture);
            Pictures = new ObservableCollection<GalleryPictureDTO>();
        }

        /// <summary>
        /// Builds the full list first and assigns a new collection once, so Pictures changes in one
        /// step. For "QualityCollection" the packaged files icao1.jpg to icao4.jpg come first,
        /// followed by the stored pictures; any other collection gets stored pictures only.
        /// </summary>
        public async void LoadPictures(string collection)
        {
            var pictures = new List<GalleryPictureDTO>();

            if (collection == "QualityCollection")
            {
                for (var i = 1; i <= 4; i++)
                {
                    // Each packaged image is read fully into memory and the same bytes serve as
                    // picture and thumbnail. The Id is the empty Guid string because these items
                    // come from the app package, not from the repository.
                    using var stream = await FileSystem.OpenAppPackageFileAsync($"icao{i}.jpg");
                    using var ms = new MemoryStream();
                    stream.CopyTo(ms);

                    var picture = ms.ToArray();

                    pictures.Add(new GalleryPictureDTO
                    {
                        Collection = collection,
                        Id = Guid.Empty.ToString(),
                        Picture = picture,
                        Thumbnail = picture
                    });
                }
            }

            var gallery = new PictureRepository().GetPictures(collection);
            pictures.AddRange(gallery);

            Pictures = new ObservableCollection<GalleryPictureDTO>(pictures);
        }

        public async void SelectCrowdingPicture(GalleryPictureDTO picture)
        {
            // Navigating blocks a second push while one is still in progress, for example after a
            // quick double tap. It is reset only after PushAsync completes.
            if (!Navigating)
            {
                Navigating = true;
                await App.GlobalNavigation.PushAsync(new Views.Crowding.CrowdingCheckDetailView(picture.Picture));
                Navigating = false;
            }
        }

        /// <summary>
        /// Uses the same Navigating guard as SelectCrowdingPicture but opens the quality detail
        /// page with the picture bytes.
        /// </summary>
        public async void SelectQualityPicture(GalleryPictureDTO picture)
        {
            if (!Navigating)
            {
                Navigating = true;
                await App.GlobalNavigation.PushAsync(new Views.QualityDetailView(picture.Picture));
                Navigating = false;
            }
        }

        public void DisplayError(string error)
        {
            AlertSubtitle = error;
            AlertOpened = true;
        }

        public async void AddPicture(string collection)
        {
            try
            {
                // The returned label is compared with the two option texts below. Cancel, or
                // dismissing the sheet, matches neither, so file stays null and nothing is saved.
                string action = await Application.Current.MainPage.DisplayActionSheet("Adicionar uma imagem", "Cancelar", null, "Abrir câmera", "Abrir galeria");

                // Initialize is awaited before IsCameraAvailable or IsPickPhotoSupported is read.
                await CrossMedia.Current.Initialize();

                MediaFile file = null;
                if (action == "Abrir câmera")
                {
                    if (!CrossMedia.Current.IsCameraAvailable)
                    {
                        DisplayError("Câmera não disponível");
                        return;
                    }
                    // MaxWidthHeight of 500 limits the photo's width and height to 500 before its
                    // bytes are stored; the gallery branch uses the same limit.
                    file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                    {
                        MaxWidthHeight = 500
                    });
                }
                else if (action == "Abrir galeria")
                {
                    if (!CrossMedia.Current.IsPickPhotoSupported)
                    {
                        DisplayError("Pick não disponível");
                        return;
                    }
                    file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                    {
                        MaxWidthHeight = 500
                    });
                }

                if (file != null)
                {
                    // The MediaFile is disposed at the end of this block, after its stream has
                    // been copied into memory.
                    using var media = file;
                    using var ms = new MemoryStream();
                    using var stream = file.GetStream();
                    stream.CopyTo(ms);

                    var picture = ms.ToArray();

                    var repository = new PictureRepository();
                    // The item returned by UpsertPicture, not the one built here, is what goes
                    // into Pictures.
                    var saved = repository.UpsertPicture(new GalleryPictureDTO
                    {
                        Collection = collection,
                        Picture = picture,
                        Thumbnail = picture
                    });

                    Pictures.Add(saved);
                }
            }
            catch (Exception)
            {
                // Any exception from the action sheet, the media plugin, the stream or the
                // repository ends here with one generic message about permissions.
                DisplayError("Não foi possível carregar a imagem, verifique se as permissões foram concedidas");
            }
        }

        /// <summary>
        /// The Id is read before the item leaves the list. The list change is posted to the main
        /// thread while the repository delete runs on the worker thread, so the two steps are not
        /// ordered with each other.
        /// </summary>
        public async void DeletePicture(GalleryPictureDTO picture)
        {
            await System.Threading.Tasks.Task.Run(() =>
            {
                var id = picture.Id;
                // The bound list is changed on the main thread only.
                Device.BeginInvokeOnMainThread(() => Pictures.Remove(picture));

                var repository = new PictureRepository();
                repository.DeletePicture(id);
            });
        }
    }
}
