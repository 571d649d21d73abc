// Stand-in for Plugin.CameraView: the camera preview shows what the stand-in camera sees, and
// TakePhoto runs OnTakePhotoCommand with the bytes of that picture (nothing when it sees nothing).
using System.Windows.Input;
using StandIn.Camera;
using Xamarin.Forms;

namespace Plugin.CameraView.Abstractions
{
    public enum CameraOptions
    {
        Front,
        Rear,
        Back
    }

    public class CameraPreview : View
    {
        public static readonly BindableProperty CameraSideProperty =
            BindableProperty.Create(nameof(CameraSide), typeof(CameraOptions), typeof(CameraPreview), CameraOptions.Rear);

        public static readonly BindableProperty OnTakePhotoCommandProperty =
            BindableProperty.Create(nameof(OnTakePhotoCommand), typeof(ICommand), typeof(CameraPreview));

        public CameraOptions CameraSide
        {
            get => (CameraOptions)GetValue(CameraSideProperty);
            set => SetValue(CameraSideProperty, value);
        }

        public ICommand OnTakePhotoCommand
        {
            get => (ICommand)GetValue(OnTakePhotoCommandProperty);
            set => SetValue(OnTakePhotoCommandProperty, value);
        }

        public void TakePhoto()
        {
            var picture = StandInCamera.TakePicture();
            if (picture != null)
            {
                OnTakePhotoCommand?.Execute(picture);
            }
        }
    }
}
