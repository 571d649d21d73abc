/*
 * Holds the state of a camera page: which side is active, the last photo bytes, and commands to
 * take, clear or switch. TakePhoto only stores the buffer it is given, and the capture itself
 * happens outside this class.
 */
using System.Windows.Input;
using Plugin.CameraView.Abstractions;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class CameraViewModel : BaseViewModel
    {
        private byte[] photo;
        private CameraOptions cameraSide;

        public byte[] Photo
        {
            get { return photo; }
            set { SetProperty(ref photo, value); }
        }

        public bool TakingPhoto { get; set; }

        public CameraOptions CameraSide
        {
            get { return cameraSide; }
            set { SetProperty(ref cameraSide, value); }
        }

        public ICommand SwitchCameraCommand { get; set; }
        public ICommand TakePhotoCommand { get; set; }
        public ICommand ClearPhotoCommand { get; set; }

        public CameraViewModel(CameraOptions cameraSide)
        {
            CameraSide = cameraSide;
            SwitchCameraCommand = new Command(SwitchCameraAction);
            TakePhotoCommand = new Command<byte[]>(TakePhoto);
            ClearPhotoCommand = new Command(ClearPhoto);
        }

        public void TakePhoto(byte[] buffer)
        {
            Photo = buffer;
        }

        /// <summary>
        /// Puts the page back into capture mode by dropping the stored photo.
        /// </summary>
        public void ClearPhoto()
        {
            Photo = null;
            TakingPhoto = false;
        }

        /// <summary>
        /// Flips between Front and Rear; any side other than Front becomes Front.
        /// </summary>
        public void SwitchCameraAction()
        {
            if (CameraSide == CameraOptions.Front) CameraSide = CameraOptions.Rear;
            else CameraSide = CameraOptions.Front;
        }
    }
}
