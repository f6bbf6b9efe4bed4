/*
 * Checks that a ConnectNext call made through a binder of another interface, here a
 * ConnectionNotifier, fails with Java's SecurityException.
 */
using Android.OS;
using Com.Renrenia.Connectnextapp.Aidl;
using Xunit;

namespace EmergencyApp.Tests.ConnectNext
{
    public class ConnectNextRuleTests
    {
        [Fact]
        public void ACallToABinderOfAnotherInterfaceIsRefused()
        {
            var notifier = new ConnectionNotifier();
            var connectNext = IConnectNextStub.AsInterface(new RemoteBinder(notifier));

            Assert.Throws<Java.Lang.SecurityException>(() => connectNext.SubscribeForConnectionNotification(null, "com.renrenia.emergencyapp"));
        }
    }
}
