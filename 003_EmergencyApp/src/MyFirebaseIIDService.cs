using Android.App;
using Android.Content;
using EmergencyApp.bll.Constants;
using EmergencyApp.Utils;
using EmergencyApp.PCL;
using Firebase.Iid;

namespace EmergencyApp
{
    /// <summary>
    /// Service to handle refreshing token when updated and save the updated token in azure notification hub server
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        // Listens for Firebase token refreshes and hands the new token to the notification hub
        // registration.
        const string TAG = "MyFirebaseIIDService";

        string HubName = ApiConstants.HubName;
        string HubListenConnectionString = ApiConstants.HubListenConnection;
        string HubFullAccess = ApiConstants.HubFullAccess;

        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            // Logs only whether a token exists, never the token itself.
            Logger.DebugLog("Refreshed token received: " + !string.IsNullOrEmpty(refreshedToken));

            // Save the refreshed firebase token
            FirebaseTokenToAzure.SaveFirebaseTokenToAzure(this);
        }
    }
}
