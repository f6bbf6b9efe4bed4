/*
 * Finds a phone contact by number through the contacts provider's phone-lookup filter and reads
 * its photo URI.
 */
using Android.Content;
using Android.Provider;

namespace EmergencyApp
{
    public static class ContactUtil
    {
        /// <summary>
        /// The photo URI of the phone contact with this number, or "" when there is none.
        /// </summary>
        public static string GetContactProfilePic(Context context, string number)
        {
            // A blank or null number returns "" without querying the provider.
            if (string.IsNullOrWhiteSpace(number))
                return "";
            // The number is URI-encoded before it is appended to the filter URI, so characters
            // such as + or spaces survive in the path.
            var uri = Android.Net.Uri.Parse(ContactsContract.PhoneLookup.ContentFilterUri + "/" + Android.Net.Uri.Encode(number));
            var cursor = context.ContentResolver.Query(uri, new[] { ContactsContract.PhoneLookup.InterfaceConsts.PhotoUri }, null, null, null);
            try
            {
                return cursor != null && cursor.MoveToFirst() ? cursor.GetString(cursor.GetColumnIndex(ContactsContract.PhoneLookup.InterfaceConsts.PhotoUri)) ?? "" : "";
            }
            finally
            {
                // The finally block closes the cursor even when reading the column throws.
                cursor?.Close();
            }
        }
    }
}
