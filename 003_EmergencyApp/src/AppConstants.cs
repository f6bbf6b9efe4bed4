/*
 * Shared constants for the app: intent extra keys, broadcast actions, request codes, map drawing
 * values, limits and message text. It also holds a few static, non-const fields that are mutable,
 * process-wide state read and written across the app rather than fixed values.
 */
using System;
namespace EmergencyApp
{
	public class AppConstants
	{
		/// <summary>
		/// Members start at 1, so default(WebViewContent), which is 0, matches no named member.
		/// </summary>
		public enum WebViewContent
		{
			TermsCondition = 1,
			AboutApp = 2,
			FAQ = 3,
			TermsConditionViewOnly = 4
		}        

		/// <summary>
		/// Computed once, at type initialization. Replace removes every "api/" in the base URL, and
		/// "home/faq" is then appended. For example, a base ending in ".../api/" gives
		/// ".../home/faq".
		/// </summary>
		public static string FaqUrl = PCL.ApiConstants.BaseUrl.Replace("api/", "") + "home/faq";

		public const int PolylineColor = 0x66000000;
		public const int PolyGreenLineColor = 0x66004C00;
		public const float PolylineWidth = 10;

		/// <summary>
		/// This and the other static bools start false and hold shared state that any code can
		/// change for the rest of the process.
		/// </summary>
		public static bool TripCreatedSuccess = false;
		public const int MaxContactLimit = 5;
		public const string ConnectNextAppMinVersion = "4.47";
		public const double VcfFileMinVersion = 2.7;

		public static bool IsDaysChecked = false;

		public const string TermsConditionUrl = "https://terms.example/terms";
		public const string AboutAppUrl = "http://www.company.example/about-us/company-profile";
		public const string WebContentType = "webContentType";
		public const string LocationUpdateActionAndroid = "com.xamarin.locationupdates.LocationManager";
		public const string LocationKey = "location-key";
		/// <summary>
		/// Static rather than const, so its value can be reassigned while the app runs.
		/// </summary>
		public static int DetourTimeDelay = 10;

		public const double DummyLatitude = 21.146633;
		public const double DummyLongitude = 79.08886;
		public const string StartTrackingAction = "com.renrenia.emergencyapp.tracking.startforeground";
		public const string StopLocationTracking = "com.renrenia.emergencyapp.tracking.stopforeground";
		public const string StopAutoTrackingAction = "com.renrenia.emergencyapp.tracking.stopforeground_auto";
		public const string UserId = "userId";
		public const string TripInstanceId = "tripInstanceId";
		public const string CnsConnectionAction = "com.renrenia.emergencyapp.cnsconnection";
		public const string CnsConnectionStatus = "status";
        public const string CnsConnectionMode = "mode";
		public const string DeviceId = "deviceId";
		public const string TripScheduleId = "tripSheduleId";
		public const string Devicekey = "deviceKey";
		public const string NetworkAlertMsg = " Please check your internet connnectivity";
        
        /// <summary>
        /// Request codes must be distinct so OnActivityResult can tell which call returned. All ten
        /// values here differ.
        /// </summary>
        public const int CropResultCode = 101;
		public const int AddTrackerRequestCode = 102;
		public const int AddTrackerTripRequestCode = 103;
		public const int GalleryActivityCode = 200;
		public const int CameraActivityCode = 300;
		public const int SourcePlacePickerRequest = 1000;
		public const int DestinationPlacePickerRequest = 10001;
		public const int CreateTripAddTrackers = 10002;
		public const int AddEmergencyContactRequestCode = 10003;
		public const int ChangeNumberRequestCode = 10004;
		/// <summary>
		/// 120000 milliseconds is 120 seconds.
		/// </summary>
		public const int GpsInvokeDialogIntervalInMillis = 120000;

		public static bool IsEmergencyContactAdded = false;
		/// <summary>
		/// These action strings and the EditTrip and RescheduleTrip numbers come in pairs: 1 with
		/// "Update Trip" and 2 with "Reschedule Trip".
		/// </summary>
		public const string EmergencyContacts = "Save Contacts";
		public const string CreateTripAction = "Create Trip";
		public const int EditTrip = 1;
        public const int RescheduleTrip = 2;
		public const string EditTripAction = "Update Trip";
        public const string RescheduleTripAction = "Reschedule Trip";
		public const string IsFromNotification = "isFromNotification";
		public const double MinDistanceRoute = 150;
		public const int MapZoomLevel = 17;
		public const int GpsMininumAccuracy = 30;
        public const int MinimumTimeToWaitForCnsSignalForGps = 1;
		public const string Latitude = "Lattitude";
		public const string Longitude = "Longitude";
		public const string Address = "Address";
		/// <summary>
		/// Each value is a distinct power of two, with a single bit set, so they do not overlap
		/// when combined bitwise.
		/// </summary>
		public const int FrontDeployCrashValue = 2;
		public const int RearCrashValue = 4;
		public const int RightHandSideCrashValue = 8;
		public const int LeftHandSideCrashValue = 16;
		public const string DiscardMsgFromServer = "Your current trip is going on.";
        public const string ForegroundNotificationTitle = "Sellanex Emergency Assist App Tracking";
		public const string IsReminder = "isReminder";
        /// <summary>
        /// The broadcast action AbstractActivity registers for, so it redraws its connection icon
        /// when this action is broadcast.
        /// </summary>
        public const string LocalConnectionChangeBroadcastAction = "com.renrenia.location.connectnext.connectionchange.broadcast";
	}
}
