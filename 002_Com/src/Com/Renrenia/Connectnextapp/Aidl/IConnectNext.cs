using Android.OS;
using ConnectNextLibrary.Models;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Interface that defines the APi's and the parameters for each API.
	/// </summary>
	public interface IConnectNext : IInterface
	{
		/// <summary>
		/// API to subscribe for connection notification.
		/// </summary>
		/// <param name="mInterface">Interface defined in the connect next library as IConnectionNotifier</param>
		/// <param name="PackageName">Package name of the application</param>
		/// <returns></returns>
		bool SubscribeForConnectionNotification(IConnectionNotifier mInterface, string PackageName);

		/// <summary>
		/// API to unsubscribe notification for connection.
		/// </summary>
		/// <param name="PackageName">Package name of the application</param>
		/// <returns></returns>
		bool UnsubscribeForConnectionNotification(string PackageName);

		/// <summary>
		/// API to subscribe for periodic signals (more than 100 msec).
		/// </summary>
		/// <param name="mInterface">Interface defined in the connect next library as IPeriodicPacketReceiver </param>
		/// <param name="SignalList">Array of signals to subscribe.</param>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		bool SubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName);

		/// <summary>
		/// API to unsubscribe for the periodic signals.
		/// </summary>
		/// <param name="mInterface">Interface defined in the connect next library as IPeriodicPacketReceiver </param>
		/// <param name="SignalList">Array of signals to unsubscribe.</param>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		bool UnSubscribeForPeriodicSignal(IPeriodicPacketReceiver mInterface, int[] SignalList, string PackageName);

		/// <summary>
		/// API to get the subscription status for the signal
		/// </summary>
		/// <param name="Signal">The signal for which the subscription status to be verified.</param>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		bool GetSubscriptionStatus(int Signal, string PackageName);

		/// <summary>
		/// API to get the latest value of the signal in the form of json string.
		/// </summary>
		/// <param name="SignalList">Array of signals for which the value to be returned. All the individual signal values will be returned in one API call. 
		/// If any of the signals are not in subscription from the service, the value of that particular signal will be default value. Please refer
		/// documentation for the definition of default value for each signal.
		/// </param>
		/// <returns></returns>
		string GetSignalData(int[] SignalList);

		/// <summary>
		///  Get the part number of the eCnS16R ecu.
		/// </summary>
		/// <returns></returns>
		string Get16RPartNumber();

		/// <summary>
		/// Get the VC (Variant Coding) Info stored in eCnS16R cluster.
		/// </summary>
		/// <returns></returns>
		string GetVCInfo();

		/// <summary>
		/// Get the version of the connect next service.
		/// </summary>
		/// <returns></returns>
		double GetConnectNextServiceVersion();

		/// <summary>
		/// Get the connection status.
		/// </summary>
		/// <returns></returns>
		string GetConnectionStatus();

		/// <summary>
		/// Get the vin number stored in the head unit.
		/// </summary>
		/// <returns></returns>
		string GetVINNumber();

		/// <summary>
		/// Return the status of the signal transfer from the head unit to the service.
		/// </summary>
		/// <param name="Signal">Signal for which the transfer status to be verified.</param>
		/// <returns></returns>
		bool GetVehicleInfoTransferStatus(int Signal);

		/// <summary>
		/// Returns the last time when the head unit transferred the data in milli seconds.
		/// </summary>
		/// <returns></returns>
		long GetLastHUDataUpdateTime();

		/// <summary>
		/// API to subscribe for invoke. For SDL, the invocation will be through a broadcast message which will have the help text.
		/// For TA application and Services, the invocation will be based on intent action.
		/// </summary>
		/// <param name="PackageName">Package name of the application.</param>
		/// <param name="IntentAction">Intent action which needs to be invoked.</param>
		/// <returns></returns>
		bool SubscribeForInvoke(string PackageName, string IntentAction);

		/// <summary>
		/// API to unsubscribe for the invoke. If no invocation is needed, the application should call this API to unsubscribe.
		/// </summary>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		bool UnSubscribeForInvoke(string PackageName);

		/// <summary>
		/// API to return the subscription status for invok. TRUE means the subscription status is ON.
		/// </summary>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		bool GetSubscriptionStatusForInvoke(string PackageName);

		/// <summary>
		/// API to get the configuration status. Result will give the connection event for the head unit.
		/// Refer documentation where all the possible return values are mentioned.
		/// </summary>
		/// <returns></returns>
		int GetConnectNextConfigStatus();

		/// <summary>
		/// API to initiate the connect next configuration. Its a synchronous call.
		/// </summary>
		void InitiateConnectNextConfiguration();

		/// <summary>
		/// API to get the vehicle configuration file version.
		/// </summary>
		/// <returns></returns>
		double GetVehicleConfigFileVersion();

		/// <summary>
		/// API to check the vehicle config file update status. If the return value is 1, an update is available.
		/// For any other return will indicate failure and the failure reason will be given as return value.
		/// Refer documentation for all possible return values. 
		/// </summary>
		/// <param name="mInterface">Interface defined in the connect next library as IVehicleConfigFileUpdateReceiver</param>
		/// <returns></returns>
		int UpdateVehicleConfigfile(IVehicleConfigFileUpdateReceiver mInterface);

		/// <summary>
		/// API to get the vehicle configuration data, which has been downloaded in the device.
		/// </summary>
		/// <param name="VC">String in the format V.C (V is the vehicle and C is the Country.
		/// Case sensitive. Please refer documentation for the various strings</param>
		/// <param name="PackageName">Package name of the application.</param>
		/// <returns></returns>
		string GetVehicleConfigData(string VC, string PackageName);

		/// <summary>
		/// API to get the signal related info. Every signal will have attributes for message available and different available statuses.
		/// </summary>
		/// <param name="VC">String in the format V.C (V is the vehicle and C is the Country.
		/// Case sensitive. Please refer documentation for the various strings</param>
		/// <returns></returns>
		string GetVehicleInfoData(string VC);

		/// <summary>
		/// API to get the user login details.
		/// </summary>
		/// <param name="PackageName">Package name of the application</param>
		/// <returns></returns>
		string GetUserLoginDetails(string PackageName);

		/// <summary>
		/// API to notify the application status. This API to be called by the application when it has to notify to the service through
		/// license key. Multiple notifications can be given. Currently only Tell Tales are shared to the cluster.
		/// </summary>
		/// <param name="IdentityID">License key.</param>
		/// <param name="PackageName">Package name of the application.</param>
		void NotifyConnectNext(string IdentityID, string PackageName);
	}
}
