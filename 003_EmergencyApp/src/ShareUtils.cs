/*
 * Static helpers that send an SMS, place a call or open map directions for a given number or pair
 * of positions.
 */
using Android.App;
using Android.Content;
using Android.Telephony;

namespace EmergencyApp
{
    /// <summary>
    /// Hands SMS, calls and directions to the phone.
    /// </summary>
    public static class ShareUtils
    {
        public static void SendMessageToNumber(Context context, string number, string message)
        {
            var smsManager = SmsManager.Default;
            // DivideMessage splits a long text into SMS-sized parts so it goes out as one
            // multipart message. The null intents mean no sent or delivery report comes back.
            smsManager.SendMultipartTextMessage(number, null, smsManager.DivideMessage(message), null, null);
        }

        public static void CallToNumber(Context context, string number)
        {
            var intent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + number));
            // A context that is not an Activity, such as a service, needs NewTask to start an
            // activity.
            if (!(context is Activity))
                intent.AddFlags(ActivityFlags.NewTask);
            context.StartActivity(intent);
        }

        /// <summary>
        /// Opens directions from the first position to the second in the maps app.
        /// </summary>
        public static void NavigateToDirectionApp(Activity activity, double fromLatitude, double fromLongitude, double toLatitude, double toLongitude)
        {
            // InvariantCulture keeps the dot as the decimal separator. For example, 12.5 and 77.25
            // give saddr=12.5,77.25 rather than 12,5,77,25 under a comma-decimal locale.
            var uri = string.Format(System.Globalization.CultureInfo.InvariantCulture, "http://maps.google.com/maps?saddr={0},{1}&daddr={2},{3}", fromLatitude, fromLongitude, toLatitude, toLongitude);
            activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri)));
        }
    }
}
