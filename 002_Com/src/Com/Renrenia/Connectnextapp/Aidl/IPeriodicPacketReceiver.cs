using Android.OS;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Interface for the periodic messages sent from the head unit to the service.
	/// </summary>
    public interface IPeriodicPacketReceiver : IInterface
    {
		/// <summary>
		/// Callback when periodic messages are received.
		/// </summary>
		/// <param name="data"></param>
        void OnSignalReceived(string data);
    }
}
