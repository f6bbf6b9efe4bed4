/*
 * Handles incoming Firebase Cloud Messaging messages by only logging the sender; the message
 * payload is not read.
 */
using Android.App;
using Firebase.Messaging;
using EmergencyApp.Utils;

namespace Firebase_Analytics_POC
{
    [Service]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage remoteMessage)
        {
            Logger.DebugLog("From: " + remoteMessage.From);
        }
    }
}
