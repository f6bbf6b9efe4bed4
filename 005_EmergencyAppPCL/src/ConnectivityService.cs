/*
 * Reports whether any network connection is available, checked afresh on every read.
 */
using System.Net.NetworkInformation;

namespace EmergencyApp.PCL
{
    public static class ConnectivityService
    {
        public static bool IsConnected
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }
    }
}
