// Stand-in for Android.Provider: secure settings, the phone's contacts and its media store, answered from the
// device's own state (contacts are added with the device command `contact`).
using Android.Content;

namespace Android.Provider
{
    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
        public const string ActionSettings = "android.settings.SETTINGS";
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static class Secure
        {
            public const string AndroidId = "android_id";
            public const string LocationProvidersAllowed = "location_providers_allowed";

            /// <summary>
            /// Only android_id answers, from the device's state; any other name gives null, whereas
            /// Android returns that setting's stored value.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? DeviceHost.Phone.AndroidId : null;

            /// <summary>
            /// The provider and the resolver are ignored, so one device-wide switch answers for
            /// every provider.
            /// </summary>
            public static bool IsLocationProviderEnabled(ContentResolver cr, string provider) => DeviceHost.Phone.LocationEnabled;
        }
    }

    public static class ContactsContract
    {
        public static class Contacts
        {
            public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/contacts");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string DisplayName = "display_name";
                public const string PhotoUri = "photo_uri";
                public const string PhotoThumbnailUri = "photo_thumb_uri";
                public const string HasPhoneNumber = "has_phone_number";
            }
        }

        public static class Data
        {
            public static class InterfaceConsts
            {
                public const string PhotoId = "photo_id";
                public const string ContactId = "contact_id";
                public const string Data1 = "data1";
            }
        }

        public static class CommonDataKinds
        {
            public static class Phone
            {
                public static readonly Android.Net.Uri ContentUri = Android.Net.Uri.Parse("content://com.android.contacts/data/phones");
                public const string Number = "data1";
                public const string NormalizedNumber = "data4";

                public static class InterfaceConsts
                {
                    public const string Id = "_id";
                    public const string DisplayName = "display_name";
                    public const string PhotoUri = "photo_uri";
                    public const string PhotoThumbnailUri = "photo_thumb_uri";
                    public const string ContactId = "contact_id";
                }
            }
        }

        public static class PhoneLookup
        {
            public static readonly Android.Net.Uri ContentFilterUri = Android.Net.Uri.Parse("content://com.android.contacts/phone_lookup");

            public static class InterfaceConsts
            {
                public const string DisplayName = "display_name";
                public const string PhotoUri = "photo_uri";
            }
        }
    }

    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
        public const string ExtraQuickCapture = "android.intent.extra.quickCapture";

        public static class Images
        {
            public static class Media
            {
                public static readonly Android.Net.Uri ExternalContentUri = Android.Net.Uri.Parse("content://media/external/images/media");

                /// <summary>
                /// The resolver, title and description are ignored, while Android stores the title
                /// and description with the image.
                /// </summary>
                public static string InsertImage(ContentResolver cr, Android.Graphics.Bitmap source, string title, string description) =>
                    DeviceHost.Phone.InsertImage(source);
            }

            public static class ImageColumns
            {
                public const string Data = "_data";
            }
        }
    }
}
