/*
 * Receives connection-change callbacks through its Binder stub base and forwards status and mode
 * to an optional delegate.
 */
using System;

namespace Com.Renrenia.Connectnextapp.Aidl
{
    public class ConnectionNotifier : IConnectionNotifierStub
    {
        public Action<bool, int> onConnectionChanged;
        public override void OnConnectionChanged(bool status, int mode)
        {
            if (onConnectionChanged != null)
            {
                onConnectionChanged(status, mode);
            }
        }
    }
}
