/*
 * Registers this device's Firebase Cloud Messaging token with an Azure Notification Hub. The
 * registration id and the token it was made with are cached in the default shared preferences. A
 * new hub registration is made only when no registration id is stored or when the current token
 * differs from the stored one; otherwise nothing is sent. Nothing is done until Firebase has
 * produced a token.
 */
using Android.Preferences;
using Android.Content;

using WindowsAzure.Messaging;
using EmergencyApp.Utils;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class FirebaseTokenToAzure
    {
        private static string TAG = "";
        private static string HubName = ApiConstants.HubName;
        private static string HubListenConnectionString = ApiConstants.HubListenConnection;
        private static string HubFullAccess = ApiConstants.HubFullAccess;

        public static void SaveFirebaseTokenToAzure(Context activity)
        {
            // Until Firebase issues a token there is nothing to register, so preferences are left
            // untouched and a later call can try again.
            if (Firebase.Iid.FirebaseInstanceId.Instance.Token == null)
            {
                return;
            }

            var prefs = PreferenceManager.GetDefaultSharedPreferences(activity);
            string RegistrationID = null;

            try
            {

                string fcm = Firebase.Iid.FirebaseInstanceId.Instance.Token;
                Logger.DebugLog("FCM Registration Token: " + fcm);
                RegistrationID = prefs.GetString("registrationID", null);
                if (RegistrationID == null)
                {
                    NotificationHub hub = new NotificationHub(HubName, HubListenConnectionString, activity);
                    Logger.DebugLog("Attempting a new registration with NH using FCM token : " + fcm);

                    // The hub registration uses the FCM token as the push handle and the
                    // DeviceUtil device id as a tag.
                    RegistrationID = hub.Register(fcm, DeviceUtil.DeviceId(activity)).RegistrationId;

                    Logger.DebugLog("New NH Registration Successfully - RegId : " + RegistrationID);
                    // The id and the token are both saved only after Register returns. A failed
                    // attempt therefore leaves the stored values unchanged, and the next call
                    // retries.
                    prefs.Edit().PutString("registrationID", RegistrationID).Apply();

                    prefs.Edit().PutString("FCMtoken", fcm).Apply();
                }
                else
                {
               
                    // The stored token defaults to an empty string, so a registration id saved
                    // without a token still differs from any real token and forces a
                    // re-registration.
                    if (prefs.GetString("FCMtoken", "") != fcm)
                    {
                        NotificationHub hub = new NotificationHub(HubName, HubListenConnectionString, activity);
                        Logger.DebugLog("NH Registration refreshing with token : " + fcm);
                        RegistrationID = hub.Register(fcm, DeviceUtil.DeviceId(activity)).RegistrationId;
                        Logger.DebugLog("New NH Registration Successfully - RegId : " + RegistrationID);
                        prefs.Edit().PutString("registrationID", RegistrationID).Apply();
                        prefs.Edit().PutString("FCMtoken", fcm).Apply();
                    }
                    else
                    {
                        string message = "Previously Registered Successfully - RegId : " + RegistrationID;
                    }
                }
            }
            catch (System.Exception e)
            {

            }
        }
    }
}
