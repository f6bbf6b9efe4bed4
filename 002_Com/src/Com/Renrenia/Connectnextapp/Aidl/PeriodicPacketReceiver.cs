/*
 * Receives signal strings through its Binder stub base and passes each to the onSignalReceived
 * delegate when one is set.
 */
using System;
namespace Com.Renrenia.Connectnextapp.Aidl
{
    public class PeriodicPacketReceiver : IPeriodicPacketReceiverStub
    {
        public Action<string> onSignalReceived;
        public override void OnSignalReceived(string data)
        {
            if (onSignalReceived != null)
            {
                onSignalReceived(data);
            }
        }
    }
}
