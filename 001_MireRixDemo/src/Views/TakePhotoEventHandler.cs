/*
 * Signature of handlers for a photo-taking event that carries CameraEventArgs.
 */
namespace MireRix.Demo.Views
{
    public delegate void TakePhotoEventHandler(object sender, CameraEventArgs e);
}
