/*
 * Drives a home-screen widget with an SOS button and a trip button that starts or stops trip
 * tracking. OnUpdate and the ViewUpdateAction broadcast both rebuild the widget. The trip icon and
 * its click action are chosen by whether shared preferences hold an active trip instance. Each
 * click is a broadcast back to this same receiver carrying one of the action strings, and
 * OnReceive dispatches on it. Starting a trip turns every stored contact into a tracker and
 * creates a one-time schedule through the REST service. Only if that call succeeds is a trip
 * instance started for it.
 */
using Android.Appwidget;
using Android.App;
using Android.Content;
using Android.Widget;
using System;
using System.Linq;
using EmergencyApp.PCL;
using EmergencyAssist.Droid;
using System.Collections.Generic;
using Newtonsoft.Json;
using Java.Lang;

namespace EmergencyApp.Widget
{
    [BroadcastReceiver(Label = "Sellanex Emergency Assist")]
    [IntentFilter(new string[] { "android.appwidget.action.APPWIDGET_UPDATE" })]
    [MetaData("android.appwidget.provider", Resource = "@xml/sos_widget_provider")]
    public class SosWidget : AppWidgetProvider
    {
        // Static, unlike the click actions, so code without a widget instance can send it to make
        // the widget redraw.
        public static string ViewUpdateAction = "Widget_View_Update";
        public string SosClickAction = "Sos_click_action";
        public string StartTripAction = "Start_trip_click_action";
        public string StopTripAction = "Stop_Trip_Action";

        public SosWidget()
        { }

        public override void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds)
        {
            // The whole provider is updated with one RemoteViews, so every placed widget shows the
            // same state.
            var thisAppWidget = new ComponentName(context, Class.FromType(typeof(SosWidget)).Name);
            appWidgetManager.UpdateAppWidget(thisAppWidget, BuildRemoteViews(context, appWidgetIds));
        }

        private RemoteViews BuildRemoteViews(Context context, int[] appWidgetIds)
        {
            var widgetView = new RemoteViews(context.PackageName, Resource.Layout.sos_widget);

            InitiliseWidget(context, widgetView);

            // Widget clicks
            RegisterClicks(context, appWidgetIds, widgetView);

            return widgetView;
        }

        void InitiliseWidget(Context context, RemoteViews widgetView)
        {
            // The start icon shows when no trip is active, the stop icon otherwise; RegisterClicks
            // makes the same check to pick the matching action.
            TripInstanceModel currentTrip = SharedPrefsUtils.GetActiveTripInstance(context);

            if (currentTrip == null)
            {
                widgetView.SetImageViewResource(Resource.Id.ivStartTrip, Resource.Drawable.widget_start_trip);
            }
            else
            {
                widgetView.SetImageViewResource(Resource.Id.ivStartTrip, Resource.Drawable.widget_stop_trip);
            }
        }

        void RegisterClicks(Context context, int[] appWidgetIds, RemoteViews widgetView)
        {
            var pendingIntent = GetPendingSelfIntent(context, SosClickAction, appWidgetIds);
            widgetView.SetOnClickPendingIntent(Resource.Id.llSos, pendingIntent);

            var currentTrip = SharedPrefsUtils.GetActiveTripInstance(context);
            if (currentTrip == null)
            {
                PendingIntent pendingIntentTrip;
                pendingIntentTrip = GetPendingSelfIntent(context, StartTripAction, appWidgetIds);
                widgetView.SetOnClickPendingIntent(Resource.Id.ivStartTrip, pendingIntentTrip);
            }
            else
            {
                var pendingIntentTrip = GetPendingSelfIntent(context, StopTripAction, appWidgetIds);
                widgetView.SetOnClickPendingIntent(Resource.Id.ivStartTrip, pendingIntentTrip);
            }
        }

        private PendingIntent GetPendingSelfIntent(Context context, string action, int[] appWidgetIds)
        {
            Intent intent = new Intent(context, typeof(SosWidget));
            intent.SetAction(action);
            // Every button uses request code 0 and no flags. The PendingIntents still stay
            // distinct because their intents differ in action.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(context, 0, intent, 0);
            return pendingIntent;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // The base call routes the standard widget update broadcast to OnUpdate; the custom
            // actions are handled below.
            base.OnReceive(context, intent);
            if (SosClickAction.Equals(intent.Action))
            {
                var pm = context.PackageManager;
                try
                {
                    // The SOS screen opens only for a logged-in user. NewTask is needed because a
                    // broadcast receiver's context has no task to start an activity in.
                    if (SharedPrefsUtils.IsUserLoggedIn(context))
                    {
                        var sosIntent = new Intent(context, typeof(SosActivity));
                        sosIntent.AddFlags(ActivityFlags.NewTask);
                        context.StartActivity(sosIntent);
                    }
                    else
                    {
                        Toast.MakeText(context, "sendOtpTimeInterval First", ToastLength.Short).Show();
                    }
                }
                catch (System.Exception e)
                {
                    // Any failure opening the screen is logged and shown as a generic error toast.
                    Utils.Logger.ErrorLog("SOS not opened: " + e.Message);
                    Toast.MakeText(context, context.GetString(Resource.String.ST_SOME_ERR), ToastLength.Short).Show();
                }

            }
            else if (StartTripAction.Equals(intent.Action))
            {
                CreateTripSheduleAndStartTrip(context);
            }
            else if (StopTripAction.Equals(intent.Action))
            {
                StopTrip(context);
            }
            else if (ViewUpdateAction.Equals(intent.Action))
            {
                var appWidgetManager = AppWidgetManager.GetInstance(context);
                // Finds every placed widget of this provider and redraws them, so the icon matches
                // whether a trip is currently active.
                var thisAppWidget = new ComponentName(context, Class.FromType(typeof(SosWidget)));
                var appWidgetIds = appWidgetManager.GetAppWidgetIds(thisAppWidget);
                appWidgetManager.UpdateAppWidget(thisAppWidget, BuildRemoteViews(context, appWidgetIds));
            }
        }

        static void StopTrip(Context context)
        {
            // Stopping needs a network connection and an active trip; otherwise the click does
            // nothing.
            if (ConnectivityService.IsConnected)
            {
                if (SharedPrefsUtils.GetActiveTripInstance(context) != null)
                {
                    Intent intent = new Intent(context.ApplicationContext, typeof(TripTrackingService));
                    intent.SetAction("com.renrenia.emergencyapp.tracking.stopforeground");
                    context.StartService(intent);
                }
            }
        }

        void CreateTripSheduleAndStartTrip(Context context)
        {
            try
            {
                if (SharedPrefsUtils.IsUserLoggedIn(context))
                {
                    // A second trip is not started while one is active.
                    if (SharedPrefsUtils.GetActiveTripInstance(context) != null)
                    {
                        return;
                    }

                    // Every stored contact is marked as an emergency contact and then turned into
                    // a tracker, with its number passed through StringUtils.GetPlainMobileNumber.
                    var contacts = DAO.GetItems<Contacts>().ToList();
                    var listContactTrackerInfo = new List<TrackerContactInfo>();
                    for (var i = 0; i < contacts.Count; i++)
                    {
                        listContactTrackerInfo.Add(new TrackerContactInfo()
                        {
                            UserId = contacts[i].Id,
                            ContactName = contacts[i].Name,
                            ContactNumber = contacts[i].ContactNo,
                            ImageURL = contacts[i].ProfilePic,
                            IsEmergencyContact = true,
                        });
                    }

                    var tripInstanceTrackers = new List<Tracker>();
                    var userId = SharedPrefsUtils.GetUserId(context);
                    foreach (var selectedContact in listContactTrackerInfo)
                    {
                        tripInstanceTrackers.Add(new Tracker()
                        {
                            Name = selectedContact.ContactName,
                            ContactNo = StringUtils.GetPlainMobileNumber(selectedContact.ContactNumber),
                            ProfilePic = selectedContact.ImageURL
                        });
                    }

                    // With no stored contacts, no trip is started.
                    if (tripInstanceTrackers != null && tripInstanceTrackers.Count > 0)
                    {
                        StartTrip(context, tripInstanceTrackers);
                    }
                }
                else
                {

                    Toast.MakeText(context, "sendOtpTimeInterval First", ToastLength.Short).Show();
                }

            }
            catch { }
        }

        async void StartTrip(Context context, List<Tracker> tripInstanceTrackers)
        {
            // The "N" format gives 32 hex digits with no hyphens.
            string tripId = Guid.NewGuid().ToString("N");

            var tripTrackerIds = new Tracker[0];
            if (tripInstanceTrackers != null)
            {
                tripTrackerIds = new Tracker[tripInstanceTrackers.Count];
                var i = 0;
                foreach (var tracker in tripInstanceTrackers)
                {
                    tripTrackerIds[i++] = tracker;
                }
            }

            var input = JsonConvert.SerializeObject(tripTrackerIds, Formatting.Indented,
                        new JsonSerializerSettings
                        {
                            DefaultValueHandling = DefaultValueHandling.Ignore,
                            NullValueHandling = NullValueHandling.Ignore
                        });
            // A one-time trip ("O") dated today in the dd-MM-yyyy form that TripEnd parses, with a
            // 15-minute reminder; StartTime and EndTime are not set here.
            var tripShedulModel = new TripScheduleModel()
            {
                Id = tripId,
                TripType = "O",
                Repeat = false,
                RemindMe = 15,
                Trackers = tripTrackerIds,
                TripDate = DateTime.Now.ToString("dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture),
                CreatedAt = DateTimeUtils.UnixTimeNow(),
                UpdatedAt = DateTimeUtils.UnixTimeNow()
            };

            // The error callback only logs. On failure, success is false and no trip instance is
            // started.
            bool success = await RestService.Instance.CreateScheduleTripApi(SharedPrefsUtils.GetUserId(context), tripShedulModel,
                                          error =>
                                          {
                                              Utils.Logger.DebugLog("Error Listener create schedule trip api");
                                          });
            if (success)
            {
                // AfterTripStarted does nothing, so no further step follows once the instance
                // starts.
                await StartTripUtil.StartTripInstance(tripShedulModel, context, AfterTripStarted, null);
            }
        }

        // Empty completion callback passed to StartTripUtil.StartTripInstance.
        void AfterTripStarted() { }
    }
}
