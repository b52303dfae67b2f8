/*
 * Checks and requests Android runtime permissions, using a fixed list when none are given. Every
 * path goes through CheckRuntimePermissionsCompat, which collects the permissions not yet granted.
 * Before API 23 (M) it reports all as granted, and no request is made. A request gets a random
 * code, which is returned to the caller so it can match the permission result.
 */
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Elvinix.Access.Core.StateMachine.Interfaces;

namespace Elvinix.Access.Droid.Helpers
{
    public class PermissionHelper : IPermissionHelper, IPermissionChecker
    {
        /// <summary>
        /// Default set for every method when the permissions argument is null.
        /// </summary>
        private static readonly IReadOnlyList<string> _dangerousPermissions = new List<string>
        {
            Manifest.Permission.Camera,
            Manifest.Permission.ReadExternalStorage,
            Manifest.Permission.RecordAudio,
            Manifest.Permission.ReadContacts,
            Manifest.Permission.ReadPhoneState,
            Manifest.Permission.WriteExternalStorage
        };
        private System.Random _random = new System.Random(System.DateTime.Now.Millisecond);

        private int GetRequestCode()
        {
            // The upper bound of Next is exclusive, so codes fall in 1 to 999.
            return _random.Next(1, 1000);
        }

        public bool CheckPermissions(Activity activity, string[] permissions = null)
        {
            permissions = permissions ?? _dangerousPermissions.ToArray();
            List<string> remainingPermissions;

            return CheckRuntimePermissionsCompat(activity, permissions, out remainingPermissions);
        }

        /// <summary>
        /// The state machine's question at start: is every permission of the default set granted?
        /// </summary>
        public bool CheckPermissions()
        {
            // Uses the application context, so no activity is needed.
            return CheckRuntimePermissionsCompat(Application.Context, _dangerousPermissions.ToArray(), out _);
        }

        public void RequestRuntimePermissionsCompat(Activity activity, out int requestCode, string[] permissions = null)
        {
            // Stays -1 when nothing is requested: below API 23, or when every permission is
            // already granted.
            requestCode = -1;
            permissions = permissions ?? _dangerousPermissions.ToArray();
            List<string> remainingPermissions;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (!CheckRuntimePermissionsCompat(activity, permissions, out remainingPermissions))
                {
                    requestCode = GetRequestCode();
                    // Only the missing permissions are asked for, e.g. Camera alone when the rest
                    // are granted.
                    activity.RequestPermissions(remainingPermissions.ToArray(), requestCode);
                }
            }
        }

        private bool CheckRuntimePermissionsCompat(Context context, string[] permissions,
            out List<string> remainingPermissions)
        {
            remainingPermissions = new List<string>();

            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                foreach (var permission in permissions)
                {
                    if (context.CheckSelfPermission(permission) != Permission.Granted)
                    {
                        remainingPermissions.Add(permission);
                    }
                }

                // True only when the list is empty, so an empty permissions array counts as
                // granted.
                return remainingPermissions.Count == 0;
            }

            return true;
        }
    }
}
