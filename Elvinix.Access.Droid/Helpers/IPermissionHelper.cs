using Android.App;

namespace Elvinix.Access.Droid.Helpers
{
    /// <summary>
    /// Runtime permissions; a null list means every permission the app needs.
    /// </summary>
    public interface IPermissionHelper
    {
        bool CheckPermissions(Activity activity, string[] permissions = null);

        /// <summary>
        /// requestCode is -1 when nothing was asked, and then no result comes back.
        /// </summary>
        void RequestRuntimePermissionsCompat(Activity activity, out int requestCode, string[] permissions = null);
    }
}
