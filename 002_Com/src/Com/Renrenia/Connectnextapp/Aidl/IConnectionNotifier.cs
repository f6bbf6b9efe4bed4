using Android.OS;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Interface for the connection notification.
	/// </summary>
    public interface IConnectionNotifier : IInterface
    {
		/// <summary>
		/// Callback when the connection to the connect next service changes.
		/// </summary>
		/// <param name="status"></param>
		/// <param name="mode"></param>
        void OnConnectionChanged(bool status, int mode);
    }
}
