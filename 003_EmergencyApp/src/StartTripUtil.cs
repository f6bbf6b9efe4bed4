using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Widget;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using EmergencyApp.Widget;
using Newtonsoft.Json;

namespace EmergencyApp
{
    /// <summary>
    /// Starts a trip instance of a planned trip on the server, keeps it as the active trip and
    /// starts TripTrackingService; discards a trip the server still has going on.
    /// </summary>
    public static class StartTripUtil
    {
        /// <summary>
        /// afterTripStarted runs once the instance is active; afterError (may be null) gets the
        /// server's error, e.g. AppConstants.DiscardMsgFromServer when a trip is already going on.
        /// </summary>
        public static async Task StartTripInstance(TripScheduleModel tripScheduleModel, Context context, Action afterTripStarted, Action<ErrorModel> afterError)
        {
            string userId = SharedPrefsUtils.GetUserId(context);
            var tripInstanceModel = new TripInstanceModel
            {
                Id = Guid.NewGuid().ToString("N"),
                TripScheduleId = tripScheduleModel.Id,
                TrackeeId = userId,
                StartTimestamp = (int)DateTimeUtils.UnixTimeNow()
            };

            bool isStarted = await RestService.Instance.CreateTripInstanceApi(userId, tripInstanceModel, error =>
            {
                Logger.DebugLog("Create trip instance failed: " + error?.Message);
                afterError?.Invoke(error ?? new ErrorModel { Message = "" });
            });
            if (!isStarted)
                return;

            SharedPrefsUtils.SetActiveTripInstance(context, JsonConvert.SerializeObject(tripInstanceModel));
            SharedPrefsUtils.SetActiveScheduledTrip(context, tripScheduleModel);

            Intent trackingIntent = new Intent(context.ApplicationContext, typeof(TripTrackingService));
            trackingIntent.SetAction(AppConstants.StartTrackingAction);
            context.StartService(trackingIntent);

            UpdateWidget(context);
            afterTripStarted?.Invoke();
        }

        /// <summary>
        /// Ends on the server the trip that is still going on there, so a new one can start.
        /// </summary>
        public static async void DiscardTripApi(Context context)
        {
            var activity = context as AbstractActivity;
            activity?.ShowProgressDialog();
            await RestService.Instance.DiscardTripApi(SharedPrefsUtils.GetUserId(context), response =>
            {
                activity?.HideProgressDialog();
                Toast.MakeText(context, context.GetString(Resource.String.trip_discarded), ToastLength.Short).Show();
            }, error =>
            {
                activity?.HideProgressDialog();
                if (context is Activity)
                    Alert.Show((Activity)context, error.Message);
                else
                    Logger.DebugLog("Discard trip failed: " + error.Message);
            });
        }

        /// <summary>
        /// Redraws the home-screen widget, whose trip button follows the active trip.
        /// </summary>
        public static void UpdateWidget(Context context)
        {
            Intent widgetIntent = new Intent(context, typeof(SosWidget));
            widgetIntent.SetAction(SosWidget.ViewUpdateAction);
            context.SendBroadcast(widgetIntent);
        }
    }
}
