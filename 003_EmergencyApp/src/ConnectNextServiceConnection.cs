using System;
using Android.Content;
using Android.OS;
using Com.Renrenia.Connectnextapp.Aidl;

namespace EmergencyApp
{
    /// <summary>
    /// The binding to the vehicle (ConnectNext) service; getConnectNext() is null while it is not
    /// bound. onServiceChanged hears each new binding, and null when the service is lost.
    /// </summary>
    public class ConnectNextServiceConnection : Java.Lang.Object, IServiceConnection
    {
        static ConnectNextServiceConnection instance;

        IConnectNext connectNext;

        public Action<IConnectNext> onServiceChanged;

        public static ConnectNextServiceConnection getInstance()
        {
            return instance ?? (instance = new ConnectNextServiceConnection());
        }

        public IConnectNext getConnectNext()
        {
            return connectNext;
        }

        public static void setAllNull()
        {
            getInstance().connectNext = null;
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            connectNext = IConnectNextStub.AsInterface(service);
            onServiceChanged?.Invoke(connectNext);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            connectNext = null;
            onServiceChanged?.Invoke(null);
        }
    }
}
