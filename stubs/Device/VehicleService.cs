// Stand-in for the vehicle-connection (ConnectNext) app's service: another app on the phone, bound by the action
// "com.renrenia.connectnextapp.aidl.IConnectNext". Its binder is seen from the app as from another process (calls
// go through Parcel and Transact; once the service died they throw DeadObjectException). The vehicle is driven by
// the device command `vehicle on|off`, `vehicle nmea <sentence>`, `vehicle kill`.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Com.Renrenia.Connectnextapp.Aidl;
using ConnectNextLibrary;
using ConnectNextLibrary.Models;
using DeviceHost;
using Newtonsoft.Json;

namespace Device
{
    public class VehicleService : IConnectNextStub
    {
        public const string Action = "com.renrenia.connectnextapp.aidl.IConnectNext";

        // The vehicle: it outlives its service.
        static bool connected;
        static string nmea;
        static VehicleService current;

        readonly List<IConnectionNotifier> notifiers = new List<IConnectionNotifier>();
        readonly List<(IPeriodicPacketReceiver Receiver, int[] Signals)> receivers = new List<(IPeriodicPacketReceiver, int[])>();
        bool dead;

        /// <summary>Installs the service on the phone with its vehicle off, and the `vehicle` command.</summary>
        public static void Install()
        {
            connected = false;
            nmea = null;
            current = null;
            Phone.InstallService(Action, () => new ProcessBinder(current ??= new VehicleService()));
            Phone.ExtraCommands["vehicle"] = Command;
        }

        static void Command(string[] args)
        {
            var service = current;
            switch (args[0])
            {
                case "on":
                case "off":
                    connected = args[0] == "on";
                    service?.notifiers.ToList().ForEach(n => n.OnConnectionChanged(connected, 0));
                    break;
                case "nmea":
                    nmea = string.Join(" ", args.Skip(1));
                    service?.receivers.ToList().ForEach(r => r.Receiver.OnSignalReceived(SignalData(r.Signals)));
                    break;
                case "kill":
                    if (service == null)
                        break;
                    service.dead = true;
                    current = null;
                    Phone.ExternalServiceDied(Action);
                    break;
                default:
                    throw new FormatException();
            }
            Phone.Print("Vehicle: " + string.Join(" ", args));
        }

        static string SignalData(int[] signals) => JsonConvert.SerializeObject(new SignalInfoResponse
        {
            Signals = signals.Where(s => s == (int)EnumSignalIdentifier.eGPSNMEAdata).Select(s => new SignalModel { Signal_ID = s, Value = nmea, MsgAvlbl = nmea == null ? 0 : 1 }).ToList()
        });

        public override string GetConnectionStatus() => JsonConvert.SerializeObject(new ConnectionStatusModel { Status = connected });

        public override string GetSignalData(int[] SignalList) => SignalData(SignalList);

        public override bool SubscribeForConnectionNotification(IConnectionNotifier mInterface, string PackageName)
        {
            notifiers.Add(IConnectionNotifierStub.AsInterface(new ProcessBinder(mInterface.AsBinder())));
            return true;
        }

        public override bool SubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName)
        {
            receivers.Add((IPeriodicPacketReceiverStub.AsInterface(new ProcessBinder(mInterface.AsBinder())), SignalList));
            return true;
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
        public override int UpdateVehicleConfigfile(IVehicleConfigFileUpdateReceiver mInterface) => throw new NotImplementedException();
        public override string GetVehicleConfigData(string VC, string PackageName) => throw new NotImplementedException();
        public override string GetVehicleInfoData(string VC) => throw new NotImplementedException();
        public override string GetUserLoginDetails(string PackageName) => throw new NotImplementedException();
        public override void NotifyConnectNext(string IdentityID, string PackageName) => throw new NotImplementedException();

        /// <summary>A binder of the other process: no local interface, so calls are parcelled; a dead service's throw.</summary>
        class ProcessBinder : Java.Lang.Object, IBinder
        {
            readonly IBinder target;

            public ProcessBinder(IBinder target) { this.target = target; }

            public IInterface QueryLocalInterface(string descriptor) => null;

            public bool Transact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags) =>
                (target as VehicleService)?.dead == true ? throw new DeadObjectException() : target.Transact(code, data, reply, flags);
        }
    }
}
