/*
 * Reads device identifiers from the telephony service and system settings. `DeviceId` prefers the
 * telephony device ID and falls back to the Android ID. `GetSimMobileNumber` returns the line
 * number the telephony manager reports.
 */
using Android.Provider;
using Android.Telephony;
using Android.Content;

namespace EmergencyApp
{
    public class DeviceUtil
    {
        public static string DeviceId(Context context)
        {
            string id = "";
            id = GetUniqueIdFromImei(context);
            // Only null triggers the fallback, so an empty string from the telephony manager is
            // returned unchanged.
            if (id == null)
            {
                id = GetAndroidId(context);
            }

            return id;
        }

        static string GetUniqueIdFromImei(Context context)
        {
            return ((TelephonyManager) context.GetSystemService(Context.TelephonyService)).DeviceId;
        }

        static string GetAndroidId(Context context)
        {
            return Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
        }

        public static string GetSimMobileNumber(Context context)
        {
            // Returns whatever `Line1Number` reports for the current SIM, without any checks.
            return ((TelephonyManager)context.GetSystemService(Context.TelephonyService)).Line1Number;
        }
    }
}
