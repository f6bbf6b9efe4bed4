/*
 * Runs the ConnectNext client against FakeConnectNextService through a RemoteBinder, so that every
 * call and every callback is marshalled through Parcel and Transact instead of being called
 * directly. The first test reads the status and GPS signal JSON back and checks that the requested
 * signal id reached the service. The second subscribes three receivers, has the service invoke
 * them, and checks that the arguments arrive in the order they were sent.
 */
using System.Collections.Generic;
using Com.Renrenia.Connectnextapp.Aidl;
using ConnectNextLibrary.Models;
using Newtonsoft.Json;
using Xunit;

namespace EmergencyApp.Tests.ConnectNext
{
    public class ConnectNextJobTests
    {
        [Fact]
        public void ClientReadsConnectionStatusAndSignalDataThroughTheBinder()
        {
            var service = new FakeConnectNextService();
            var connectNext = IConnectNextStub.AsInterface(new RemoteBinder(service));
            Assert.IsType<IConnectNextStub.Proxy>(connectNext);

            var status = JsonConvert.DeserializeObject<ConnectionStatusModel>(connectNext.GetConnectionStatus());
            var signals = JsonConvert.DeserializeObject<SignalInfoResponse>(connectNext.GetSignalData(new[] { (int)EnumSignalIdentifier.eGPSNMEAdata }));

            Assert.True(status.Status);
            Assert.Equal(2, status.Mode);
            // The service must see 322, the int value of eGPSNMEAdata, after the array has crossed
            // the parcel.
            Assert.Equal(new[] { 322 }, service.RequestedSignals);
            var signal = Assert.Single(signals.Signals);
            Assert.Equal(322, signal.Signal_ID);
            Assert.StartsWith("$GPRMC,123519", signal.Value);
            Assert.Equal(1, signal.MsgAvlbl);
        }

        [Fact]
        public void SubscribedReceiversGetTheServiceCallbacks()
        {
            var service = new FakeConnectNextService();
            var connectNext = IConnectNextStub.AsInterface(new RemoteBinder(service));
            var changes = new List<(bool, int)>();
            var packets = new List<string>();
            var updates = new List<int>();

            Assert.True(connectNext.SubscribeForConnectionNotification(new ConnectionNotifier { onConnectionChanged = (s, m) => changes.Add((s, m)) }, "com.renrenia.emergencyapp"));
            Assert.True(connectNext.SubscribeForPeriodicSignal(new PeriodicPacketReceiver { onSignalReceived = packets.Add }, new[] { 322 }, "com.renrenia.emergencyapp"));
            Assert.Equal(1, connectNext.UpdateVehicleConfigfile(new VehicleConfigFileUpdateReceiver { onVehicleConfigFileupdate = updates.Add }));
            // The service calls back through the proxies it built in the subscribe calls, so these
            // calls also cross Transact before they reach the lambdas.
            service.Notifier.OnConnectionChanged(true, 3);
            service.Notifier.OnConnectionChanged(false, 0);
            service.SignalReceiver.OnSignalReceived("$GPRMC,1");
            service.ConfigReceiver.OnVehicleConfigFileupdate(7);

            // Both connection changes must arrive, in the order the service sent them.
            Assert.Equal(new[] { (true, 3), (false, 0) }, changes);
            Assert.Equal(new[] { "$GPRMC,1" }, packets);
            Assert.Equal(new[] { 7 }, updates);
        }
    }
}
