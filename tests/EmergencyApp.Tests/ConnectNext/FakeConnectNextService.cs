/*
 * Plays the ConnectNext service in tests, so that client code runs over the full marshalling path.
 * RemoteBinder forwards Transact to a wrapped binder while hiding that binder from
 * QueryLocalInterface. FakeConnectNextService answers status and signal queries with fixed JSON.
 * On each subscription it wraps the receiver it gets in another RemoteBinder and keeps the
 * resulting proxy in a public field. Tests then call those fields to send callbacks back across
 * Transact.
 */
using System;
using Android.OS;
using Android.Runtime;
using Com.Renrenia.Connectnextapp.Aidl;

namespace EmergencyApp.Tests.ConnectNext
{
    /// <summary>
    /// The binder another process hands out: QueryLocalInterface finds nothing, so AsInterface wraps it in a
    /// Proxy and every call goes through Parcel and Transact.
    /// </summary>
    class RemoteBinder : Java.Lang.Object, IBinder
    {
        readonly IBinder target;
        public RemoteBinder(IBinder target) { this.target = target; }
        public IInterface QueryLocalInterface(string descriptor) => null;
        /// <summary>
        /// Passes the code, both parcels and the flags on unchanged, so the target reads data and
        /// writes reply exactly as it would for a call from another process.
        /// </summary>
        public bool Transact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags) => target.Transact(code, data, reply, flags);
    }

    /// <summary>The ConnectNext app's service side; it calls the app's receivers back as remote binders.</summary>
    class FakeConnectNextService : IConnectNextStub
    {
        /// <summary>
        /// Set by GetSignalData to the array as the service received it after unmarshalling, so
        /// tests can check what crossed the parcel. It stays null until that call.
        /// </summary>
        public int[] RequestedSignals;
        /// <summary>
        /// These three proxies to the app's receivers are set by the matching subscribe methods and
        /// stay null until then.
        /// </summary>
        public IConnectionNotifier Notifier;
        public IPeriodicPacketReceiver SignalReceiver;
        public IVehicleConfigFileUpdateReceiver ConfigReceiver;

        /// <summary>
        /// Gets the binder of the receiver object the service was handed, wraps it in a
        /// RemoteBinder and passes it to that receiver type's AsInterface. The result is a Proxy
        /// whose calls go through Transact. For example, Remote(mInterface,
        /// IConnectionNotifierStub.AsInterface) yields an IConnectionNotifier proxy.
        /// </summary>
        static T Remote<T>(IInterface local, Func<IBinder, T> asInterface) => asInterface(new RemoteBinder(local.AsBinder()));

        /// <summary>
        /// Fixed JSON that deserializes to a ConnectionStatusModel with Status true and Mode 2.
        /// </summary>
        public override string GetConnectionStatus() => "{\"Status\":true,\"Mode\":2}";

        public override string GetSignalData(int[] SignalList)
        {
            RequestedSignals = SignalList;
            // A fixed reply with one signal, id 322 and MsgAvlbl 1, whatever ids were asked for.
            return "{\"Signals\":[{\"Signal_ID\":322,\"Value\":\"$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*6A\",\"MsgAvlbl\":1}]}";
        }

        public override bool SubscribeForConnectionNotification(IConnectionNotifier mInterface, string PackageName)
        {
            // The package name is ignored. The true returned here reaches the client as the result
            // of the call.
            Notifier = Remote(mInterface, IConnectionNotifierStub.AsInterface);
            return true;
        }

        public override bool SubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName)
        {
            SignalReceiver = Remote(mInterface, IPeriodicPacketReceiverStub.AsInterface);
            return true;
        }

        public override int UpdateVehicleConfigfile(IVehicleConfigFileUpdateReceiver mInterface)
        {
            ConfigReceiver = Remote(mInterface, IVehicleConfigFileUpdateReceiverStub.AsInterface);
            // Returns 1, which the client test expects back as the result of the call.
            return 1;
        }

        public override bool UnsubscribeForConnectionNotification(string PackageName) => throw new NotImplementedException();
        public override bool UnSubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName) => throw new NotImplementedException();
        public override bool GetSubscriptionStatus(int Signal, string PackageName) => throw new NotImplementedException();
        public override string Get16RPartNumber() => throw new NotImplementedException();
        public override string GetVCInfo() => throw new NotImplementedException();
        public override double GetConnectNextServiceVersion() => throw new NotImplementedException();
        public override string GetVINNumber() => throw new NotImplementedException();
        public override bool GetVehicleInfoTransferStatus(int Signal) => throw new NotImplementedException();
        public override long GetLastHUDataUpdateTime() => throw new NotImplementedException();
        public override bool SubscribeForInvoke(string PackageName, string IntentAction) => throw new NotImplementedException();
        public override bool UnSubscribeForInvoke(string PackageName) => throw new NotImplementedException();
        public override bool GetSubscriptionStatusForInvoke(string PackageName) => throw new NotImplementedException();
        public override int GetConnectNextConfigStatus() => throw new NotImplementedException();
        public override void InitiateConnectNextConfiguration() => throw new NotImplementedException();
        public override double GetVehicleConfigFileVersion() => throw new NotImplementedException();
        public override string GetVehicleConfigData(string VC, string PackageName) => throw new NotImplementedException();
        public override string GetVehicleInfoData(string VC) => throw new NotImplementedException();
        public override string GetUserLoginDetails(string PackageName) => throw new NotImplementedException();
        public override void NotifyConnectNext(string IdentityID, string PackageName) => throw new NotImplementedException();
    }
}
