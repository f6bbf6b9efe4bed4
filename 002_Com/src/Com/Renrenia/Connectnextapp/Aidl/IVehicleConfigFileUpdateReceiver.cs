using Android.OS;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Interface for the vehicle configuration.
	/// </summary>
    public interface IVehicleConfigFileUpdateReceiver : IInterface
    {
		/// <summary>
		/// Callback that notifies the vehicle configuration file update status.
		/// </summary>
		/// <param name="Status"></param>
        void OnVehicleConfigFileupdate(int Status);
    }
}
