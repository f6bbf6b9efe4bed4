// Stand-in for Azure Notification Hubs' Android client: a registration gets an id made from hub and token, and is printed.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;

namespace WindowsAzure.Messaging
{
    public class NotificationHub : Java.Lang.Object
    {
        readonly string hubName;

        public NotificationHub(string notificationHubPath, string connectionString, Context context) { hubName = notificationHubPath; }

        public Registration Register(string pnsHandle, params string[] tags)
        {
            // The id is made locally from hub and token; the real client gets it from the
            // Notification Hubs service.
            var id = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(hubName + "|" + pnsHandle))).Substring(0, 24).ToLowerInvariant();
            DeviceHost.Phone.Print("NotificationHub: registered " + id + " on " + hubName + " (tags: " + string.Join(", ", tags) + ")");
            return new Registration { RegistrationId = id };
        }
    }

    public class Registration : Java.Lang.Object
    {
        public string RegistrationId { get; internal set; }
    }
}

namespace Xamarin.Azure.NotificationHubs.Android { internal static class NamespaceMarker { } }
