/*
 * Maps the app's own numeric permission codes to Android manifest permissions and runs the request
 * flow around them. RequestPermissionList turns the codes into permission names, keeps only those
 * not yet granted and asks for just those; the user's answer arrives later in the activity's
 * OnRequestPermissionsResult under the request code passed in. ShowPermissionDialog asks again for
 * denied permissions under PERMISSION_REQUEST_CODE. ShowRationalDialog instead sends the user to
 * the app's page in the system settings.
 */
using System.Collections.Generic;
using System.Linq;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.Content;

namespace EmergencyApp
{
    /// <summary>
    /// Asks for Android permissions by the app's own permission codes.
    /// </summary>
    public static class AppPermission
    {
        public const int PERMISSION_REQUEST_CODE = 1;

        /// <summary>
        /// Only these nine codes are known; any other code passed to RequestPermissionList makes
        /// the dictionary lookup throw KeyNotFoundException.
        /// </summary>
        static readonly Dictionary<int, string> permissions = new Dictionary<int, string>
        {
            { 102, Manifest.Permission.WriteExternalStorage },
            { 106, Manifest.Permission.ReadPhoneState },
            { 109, Manifest.Permission.ReadExternalStorage },
            { 112, Manifest.Permission.AccessCoarseLocation },
            { 113, Manifest.Permission.AccessFineLocation },
            { 128, Manifest.Permission.Camera },
            { 129, Manifest.Permission.ReadContacts },
            { 131, Manifest.Permission.CallPhone },
            { 132, Manifest.Permission.SendSms },
        };

        /// <summary>
        /// Requests the permissions of the given codes that are not granted yet; false when all of
        /// them already are, so nothing was asked.
        /// </summary>
        public static bool RequestPermissionList(Activity activity, int[] codes, int requestCode)
        {
            // Codes are turned into names before the grant check; for example, codes {128, 129}
            // with Camera already granted leave only ReadContacts in missing.
            var missing = codes.Select(code => permissions[code])
                               .Where(p => ContextCompat.CheckSelfPermission(activity, p) != Permission.Granted)
                               .ToArray();
            if (missing.Length == 0)
                return false;
            // The call does not wait for the user; the answer reaches the activity's
            // OnRequestPermissionsResult with this requestCode, and true here only means a request
            // was made.
            activity.RequestPermissions(missing, requestCode);
            return true;
        }

        public static void ShowPermissionDialog(Activity activity, List<string> deniedPermissions)
        {
            // The message lists each denied permission by its last dotted segment, one per line,
            // so android.permission.CAMERA shows as CAMERA.
            Alert.ShowDoubleActionDialog(activity, activity.GetString(Resource.String.alert_title_Text),
                activity.GetString(Resource.String.permission_required) + "\n" + string.Join("\n", deniedPermissions.Select(p => p.Split('.').Last())),
                activity.GetString(Resource.String.ok_text), activity.GetString(Resource.String.cancel),
                (dialog) =>
                {
                    dialog.Dismiss();
                    activity.RequestPermissions(deniedPermissions.ToArray(), PERMISSION_REQUEST_CODE);
                },
                (dialog) => dialog.Dismiss());
        }

        public static void ShowRationalDialog(Activity activity)
        {
            Alert.ShowSingleActionDialog(activity, activity.GetString(Resource.String.alert_title_Text),
                activity.GetString(Resource.String.permission_settings), activity.GetString(Resource.String.ok_text),
                (dialog) =>
                {
                    dialog.Dismiss();
                    // Opens this app's own details page in the system settings, where the user can
                    // grant permissions by hand.
                    var intent = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
                    intent.SetData(Android.Net.Uri.Parse("package:" + activity.PackageName));
                    activity.StartActivity(intent);
                });
        }
    }
}
