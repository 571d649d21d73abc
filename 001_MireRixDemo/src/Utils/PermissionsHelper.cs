/*
 * Reports whether the camera may be used. It asks the user only when the current status is not
 * already Granted, and any other outcome gives false.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MireRix.Demo.Utils
{
    public class PermissionsHelper
    {
        public async Task<bool> CheckCameraPermissions()
        { 
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
            if (status == PermissionStatus.Granted)
                return true;

            status = await Permissions.RequestAsync<Permissions.Camera>();
            return (status == PermissionStatus.Granted);
        }
    }
}
