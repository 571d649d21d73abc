// Stand-in for Xamarin.Essentials Permissions: the user's answer for the camera is the
// MIRERIX_CAMERA_PERMISSION setting (granted unless it says denied).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Denied,
        Granted
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(new TPermission().Status);

        /// <summary>
        /// Nobody is asked in this stub: the same status as CheckStatusAsync is returned, unlike
        /// Xamarin.Essentials, which prompts the user.
        /// </summary>
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(new TPermission().Status);

        public abstract class BasePermission
        {
            internal abstract PermissionStatus Status { get; }
        }

        public class Camera : BasePermission
        {
            internal override PermissionStatus Status =>
                string.Equals(Environment.GetEnvironmentVariable("MIRERIX_CAMERA_PERMISSION"), "denied", StringComparison.OrdinalIgnoreCase)
                    ? PermissionStatus.Denied
                    : PermissionStatus.Granted;
        }
    }
}
