// Stand-in for Android.Net's connectivity manager: the device's network is this machine's.
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
    public partial class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Never null, unlike Android, which gives null when no network is active.
        /// </summary>
        public NetworkInfo ActiveNetworkInfo => new NetworkInfo();
    }

    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public partial class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        public bool IsConnectedOrConnecting => IsConnected;
        public bool IsAvailable => true;

        public State GetState() => IsConnected ? State.Connected : State.Disconnected;

        public sealed class State : Java.Lang.Object
        {
            readonly string name;

            State(string name) { this.name = name; }

            public static readonly State Connected = new State("CONNECTED");
            public static readonly State Disconnected = new State("DISCONNECTED");

            public override string ToString() => name;
        }
    }
}
