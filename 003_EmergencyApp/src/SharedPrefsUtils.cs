/*
 * Static typed accessors over the app's default SharedPreferences, each getter and setter pair
 * tied to one fixed key. Getters return a fallback when the key is missing: false, an empty
 * string, 0, null, or DateTime.MinValue. Object values are stored as JSON strings through
 * Newtonsoft.Json. Every setter opens its own editor and writes with Commit. ClearAll removes
 * every key and then writes the app-tour flag back, so that flag is the only value to survive it.
 */
using Android.Content;
using Android.Preferences;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EmergencyApp
{
    public class SharedPrefsUtils
    {
        /// <summary>
        /// The only key exposed as a constant; all other keys are inline literals, so renaming a
        /// key means changing both its getter and its setter.
        /// </summary>
        public const string CrashDetectionString = "CrashDetectionString";

        public static ISharedPreferences GetSharedPrefs(Context mContext)
        {
            // A null context falls back to the application context, so callers without an Activity
            // can still read and write preferences.
            if (mContext == null)
                mContext = Android.App.Application.Context;
            return PreferenceManager.GetDefaultSharedPreferences(mContext);
        }

        public static bool IsUserLoggedIn(Context mContext)
        {
            return GetSharedPrefs(mContext).GetBoolean("isUserLoggedIn", false);
        }

        public static void SetIsUserLoggedIn(Context mContext, bool flag)
        {
            // Commit writes synchronously on the calling thread and returns only after the write
            // finishes, so the value is stored before the method returns.
            ISharedPreferencesEditor editor = GetSharedPrefs(mContext).Edit();
            editor.PutBoolean("isUserLoggedIn", flag);
            editor.Commit();
        }

        public static bool IsCnsConnected(Context mContext)
        {
            return GetSharedPrefs(mContext).GetBoolean("isCnsConnected", false);
        }

        public static void SetCnsConnected(Context mContext, bool flag)
        {
            ISharedPreferencesEditor editor = GetSharedPrefs(mContext).Edit();
            editor.PutBoolean("isCnsConnected", flag);
            editor.Commit();
        }

        public static bool IsTermsConditionsAccepted(Context mContext)
        {
            return GetSharedPrefs(mContext).GetBoolean("acceptTermsConditions", false);
        }

        public static void SetIsTermsConditionsAccepted(Context mContext, bool flag)
        {
            ISharedPreferencesEditor editor = GetSharedPrefs(mContext).Edit();
            editor.PutBoolean("acceptTermsConditions", flag);
            editor.Commit();
        }

        public static void SetAppCrashDetction(Context context, bool detection)
        {
            ISharedPreferencesEditor editor = GetSharedPrefs(context).Edit();
            editor.PutBoolean(CrashDetectionString, detection);
            editor.Commit();
        }

        public static bool GetAppCrashDetection(Context context)
        {
            return GetSharedPrefs(context).GetBoolean(CrashDetectionString, false);
        }

        public static bool isPeriodicSubsriptionStatus(Context context)
        {
            return GetSharedPrefs(context).GetBoolean("PeriodicSubscriptionStatus", false);
        }

        public static void SetPeriodicSubscriptionStatus(Context context, bool flag)
        {
            var editor = GetSharedPrefs(context).Edit();
            editor.PutBoolean("PeriodicSubscriptionStatus", flag);
            editor.Commit();
        }

        public static string GetUserId(Context mContext)
        {
            // An empty string stands for "no user id"; a stored empty id and a missing key look
            // the same to callers.
            return GetSharedPrefs(mContext).GetString("userId", "");
        }

        public static void SetUserId(Context mContext, string userId)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutString("userId", userId);
            editor.Commit();
            Logger.DebugLog("UserId" + userId);
        }

        public static string GetIotKey(Context mContext)
        {
            return GetSharedPrefs(mContext).GetString("iotKey", "");
        }

        public static void SetIotKey(Context mContext, string iotKey)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutString("iotKey", iotKey);
            editor.Commit();
        }

        public static string GetSessionKey(Context mContext)
        {
            return GetSharedPrefs(mContext).GetString("sessionKey", "");
        }

        public static void SetSessionKey(Context mContext, string sessionKey)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutString("sessionKey", sessionKey);
            editor.Commit();
        }

        public static string GetUserProfile(Context mContext)
        {
            return GetSharedPrefs(mContext).GetString("userProfile", "");
        }

        public static void SetUserProfile(Context mContext, string userProfile)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutString("userProfile", userProfile);
            editor.Commit();
        }

        public static double GetLatitude(Context mContext)
        {
            // Coordinates are stored as float, which keeps about seven significant digits.
            var latitudeValue = GetSharedPrefs(mContext).GetFloat("latitude", 0f);
            // Going through text keeps the short float form: a stored 12.9716f becomes the string
            // "12.9716" and so the double 12.9716, whereas a direct cast would give
            // 12.971599578857422.
            return double.Parse(latitudeValue.ToString());
        }

        public static void SetLatitude(Context mContext, double latitude)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            // The double is narrowed to float through its string form; near 77 degrees float steps
            // are about 0.0000076, so 77.594566 keeps about five decimals.
            editor.PutFloat("latitude", float.Parse(latitude.ToString()));
            editor.Commit();
        }

        public static double GetLongitude(Context mContext)
        {
            var longitudeValue = GetSharedPrefs(mContext).GetFloat("longitude", 0f);
            return double.Parse(longitudeValue.ToString());
        }

        public static void SetLongitude(Context mContext, double longitude)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutFloat("longitude", float.Parse(longitude.ToString()));
            editor.Commit();
        }

        public static string GetLastFragmentTag(Context mContext)
        {
            return GetSharedPrefs(mContext).GetString("fragmentTag", "");
        }

        public static void SetLastFragmentTag(Context mContext, string tag)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutString("fragmentTag", tag);
            editor.Commit();
        }

        public static void SetActiveTripInstance(Context context, string activeTripJSON)
        {
            var editor = GetSharedPrefs(context).Edit();
            editor.PutString("activeTripJSON", activeTripJSON);
            editor.Commit();
        }

        public static TripInstanceModel GetActiveTripInstance(Context context)
        {
            // A missing key (null default) and a blank string both mean no active trip and return
            // null; anything else is deserialized as JSON.
            var json = GetSharedPrefs(context).GetString("activeTripJSON", null);
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<TripInstanceModel>(json);
        }

        public static void SetLatestUpdatedLocationTime(Context context, DateTime dateTime)
        {
            var editor = GetSharedPrefs(context).Edit();
            // Json.NET writes the DateTime as a quoted JSON date string, and
            // GetLatestUpdatedLocationTime deserializes that same form back.
            editor.PutString("latestUpdatedLocationTime", JsonConvert.SerializeObject(dateTime));
            editor.Commit();
        }

        public static DateTime GetLatestUpdatedLocationTime(Context context)
        {
            var value = GetSharedPrefs(context).GetString("latestUpdatedLocationTime", null);
            if (string.IsNullOrWhiteSpace(value))
            {
                // MinValue means no time was ever saved, so any comparison against a real
                // timestamp treats the last update as infinitely old.
                return DateTime.MinValue;
            }
            return JsonConvert.DeserializeObject<DateTime>(value);
        }

        public static int GetUnreadNotificationCount(Context mContext)
        {
            // Returns 0 both when the count was saved as 0 and when it was never saved.
            return GetSharedPrefs(mContext).GetInt("NotificationCount", 0);
        }

        public static void SetUnreadNotificationCount(Context mContext, int notificationCount)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutInt("NotificationCount", notificationCount);
            editor.Commit();
        }

        internal static void ClearAll(Context mContext)
        {
            // The tour flag must be read before Clear, since Clear removes it along with the login
            // flag, ids, keys and stored trips.
            bool isAppTourDone = IsAppTourDone(mContext);
            GetSharedPrefs(mContext).Edit().Clear().Commit();
            // Writing the flag back means a user who is logged out does not see the app tour
            // again.
            SetAppTour(mContext, isAppTourDone);
        }

        public static List<string> GetScheduleIds(Context mContext)
        {
            string value = GetSharedPrefs(mContext).GetString("ScheduleIds", "");
            // Returns null rather than an empty list when nothing is stored; a stored empty list
            // comes back as an empty list.
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<List<string>>(value);
        }
        public static void SetScheduleIds(Context mContext, List<string> scheduleIdList)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            // A null list serializes to the text "null", which deserializes back to null in
            // GetScheduleIds.
            editor.PutString("ScheduleIds", JsonConvert.SerializeObject(scheduleIdList));
            editor.Commit();
        }

        public static void SetAppTour(Context mContext, bool isAppTourDone)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            editor.PutBoolean("IsAppTourDone", isAppTourDone);
            editor.Commit();
        }

        public static bool IsAppTourDone(Context mContext)
        {
            return GetSharedPrefs(mContext).GetBoolean("IsAppTourDone", false);
        }

        public static void SetActiveScheduledTrip(Context mContext, TripScheduleModel scheduledTrip)
        {
            var editor = GetSharedPrefs(mContext).Edit();
            if (scheduledTrip == null)
            {
                // An empty string is used for "no active trip", and GetActiveScheduledTrip turns
                // it back into null.
                editor.PutString("ActiveScheduledTrip", "");
            }
            else
            {
                editor.PutString("ActiveScheduledTrip", JsonConvert.SerializeObject(scheduledTrip));
            }
            editor.Commit();
        }

        public static TripScheduleModel GetActiveScheduledTrip(Context mContext)
        {
            var json = GetSharedPrefs(mContext).GetString("ActiveScheduledTrip", null);
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<TripScheduleModel>(json);
        }
        #region Save & Get FuelStatus Data
        internal static void SaveFuelStatus(Context mContext, float fuelInPercentage)
        {
            ISharedPreferencesEditor editor = GetSharedPrefs(mContext).Edit();
            // Stored as a float; GetFuelInPercentage returns 0 when nothing was saved, so 0 can
            // mean either empty or never recorded.
            editor.PutFloat("FuelStatus", fuelInPercentage);
            editor.Commit();
        }
        public static float GetFuelInPercentage(Context mContext)
        {
            return GetSharedPrefs(mContext).GetFloat("FuelStatus", 0);
        }
        #endregion
    }
}
