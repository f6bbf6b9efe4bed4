// Stand-in for Android.Content.ContentResolver: queries the device's contacts and media, and opens files by URI.
using System.IO;
using Android.Database;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public partial class ContentResolver : Java.Lang.Object
    {
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            DeviceHost.Phone.Query(uri, selection, selectionArgs);

        public Stream OpenInputStream(Android.Net.Uri uri) => File.OpenRead(DeviceHost.Phone.PathOf(uri));

        public Stream OpenOutputStream(Android.Net.Uri uri) => File.Create(DeviceHost.Phone.PathOf(uri));

        /// <summary>
        /// Always "image/jpeg" for any URI, whereas Android returns the provider's own type.
        /// </summary>
        public string GetType(Android.Net.Uri uri) => "image/jpeg";
    }
}
