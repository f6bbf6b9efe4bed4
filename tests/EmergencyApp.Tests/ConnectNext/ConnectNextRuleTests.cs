using System;
using Android.OS;
using Android.Runtime;
using Com.Renrenia.Connectnextapp.Aidl;
using Xunit;

namespace EmergencyApp.Tests.ConnectNext
{
    public class ConnectNextRuleTests
    {
        [Fact]
        public void ParcelReadsMixedValuesBackInOrderAndRaisesAWrittenException()
        {
            var binder = new Binder();
            var parcel = Parcel.Obtain();
            parcel.WriteNoException();
            parcel.WriteInt(-5);
            parcel.WriteLong(1L << 40);
            parcel.WriteDouble(2.7);
            parcel.WriteString(null);
            parcel.WriteIntArray(new[] { 1, 2 });
            parcel.WriteStrongBinder(binder);
            parcel.WriteInt(-1);
            parcel.WriteString("remote failure");
            parcel.SetDataPosition(0);

            parcel.ReadException();
            Assert.Equal(-5, parcel.ReadInt());
            Assert.Equal(1L << 40, parcel.ReadLong());
            Assert.Equal(2.7, parcel.ReadDouble());
            Assert.Null(parcel.ReadString());
            Assert.Equal(new[] { 1, 2 }, parcel.CreateIntArray());
            Assert.Same(binder, parcel.ReadStrongBinder());
            Assert.Equal("remote failure", Assert.Throws<Java.Lang.RuntimeException>(parcel.ReadException).Message);
        }

        [Fact]
        public void ACallToABinderOfAnotherInterfaceIsRefused()
        {
            var notifier = new ConnectionNotifier();
            var connectNext = IConnectNextStub.AsInterface(new RemoteBinder(notifier));

            Assert.Throws<Java.Lang.SecurityException>(() => connectNext.SubscribeForConnectionNotification(null, "com.renrenia.emergencyapp"));
        }

        [Fact]
        public void GetObjectReturnsTheRegisteredPeerAndWrapsAJavaSideHandleOnce()
        {
            var notifier = new ConnectionNotifier();
            var javaSide = JNIEnv.StartCreateInstance(typeof(Java.Lang.Object), "()V");

            Assert.Same(notifier, Java.Lang.Object.GetObject<IBinder>(notifier.Handle, JniHandleOwnership.DoNotTransfer));
            var wrapper = Java.Lang.Object.GetObject<Java.Lang.Object>(javaSide, JniHandleOwnership.TransferLocalRef);
            Assert.Equal(javaSide, wrapper.Handle);
            Assert.Same(wrapper, Java.Lang.Object.GetObject<Java.Lang.Object>(javaSide, JniHandleOwnership.DoNotTransfer));
            Assert.Null(Java.Lang.Object.GetObject<Java.Lang.Object>(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
        }
    }
}
