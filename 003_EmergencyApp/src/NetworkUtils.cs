/*
 * Reports whether the device currently has a connected active network, using the system
 * connectivity service.
 */
using Android.Content;
using Android.Net;

namespace EmergencyApp
{
    public class NetworkUtils
    {
        public static bool IsNetworkAvailable(Context context)
        {
            // A null context, a missing connectivity manager, no active network or any state other
            // than Connected all lead to false.
            if (context != null)
            {
                var connectivityManager = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);

                if (connectivityManager != null)
                {
                    var networkInfo = connectivityManager.ActiveNetworkInfo;
                    if (networkInfo != null &&
                    networkInfo.GetState() == NetworkInfo.State.Connected)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
