/*
 * Android application object that sets up the process when it starts: forms, Firebase, a local
 * database, fonts, crash reporting and map licence keys. It also registers a receiver for
 * location-provider changes, hooks three sources of unhandled exceptions and starts
 * ConnectNextAccessService. The exception hooks and IsVehicleConnected share one recovery path:
 * clear the ConnectNextServiceConnection singleton and schedule the access service to restart
 * after a minute. GetUserId caches the user id in a field and reads it from default shared
 * preferences when empty.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Calligraphy;
using ConnectNextLibrary.Constants;
using ConnectNextLibrary.Models;
using Com.Galravio;
using Com.Renrenia.Connectnextapp.Aidl;
using EmergencyApp.LocationTracking;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using Firebase;
using HockeyApp.Android;
using HockeyApp.Android.Metrics;
using Newtonsoft.Json;

namespace EmergencyApp
{
    [Application(AllowBackup = false, Debuggable = false, LargeHeap = true, ResizeableActivity = false)]
    public class ApplicationController : Application
    {
        #region Private Properties

        /// <summary>
        /// Set once in CreateDatabase during OnCreate and kept for the life of the process.
        /// </summary>
        private DatabaseManager DbManager;

        #endregion

        #region Public Properties
        public bool isCnsConnectionRegistered;
        public string userId;
        #endregion

        #region Constructor
        public ApplicationController(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true only when a service binding exists and its status JSON deserializes to a
        /// model whose Status is true. Any exception yields false, so callers never see a failure
        /// from the remote call.
        /// </summary>
        public bool IsVehicleConnected()
        {
            if (ConnectNextServiceConnection.getInstance().getConnectNext() != null)
            {
                try
                {
                    ConnectionStatusModel connectionStatusModel = JsonConvert.DeserializeObject<ConnectionStatusModel>(ConnectNextServiceConnection.getInstance().getConnectNext().GetConnectionStatus());
                    if (connectionStatusModel != null && connectionStatusModel.Status)
                        return true;
                }catch(Exception ex)
                {
                    // DeadObjectException means the bound remote process has died, so the stale
                    // binding is dropped and a delayed restart of the access service is scheduled.
                    if (ex is DeadObjectException)
                    {
                        ConnectNextServiceConnection.setAllNull();
                        ConnectNextAccessService.StartServiceAfterOneMinute(ApplicationContext);
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Receivers and exception hooks are registered before StartService, so failures raised
        /// after the access service is started reach the restart handlers.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();

            // Initialize Xamarin Forms
            Xamarin.Forms.Forms.Init(this, null);

            // Initialize Firebase
            FirebaseApp.InitializeApp(this);

            // Create Database
            CreateDatabase();

            //Initialization of font registration
            InitForFontRegistration();

            //Keys for Crashreport
            RegisterKeysForCrashReport();

            //Keys for map my india
            RegisterKeysForPeltaVo();

            //register for locationchanged broadcast
            RegisterLocationBroadcastReceiver();

            //log crash reports and restart connect next access service in case it stops.
            LogCrashReportAndRestartConnectNectAccessService();
            StartService(new Intent(this, typeof(ConnectNextAccessService)));
        }

        //Initialize for font registration
        private static void InitForFontRegistration()
        {
            CalligraphyConfig.InitDefault(new CalligraphyConfig.Builder().SetFontAttrId(Resource.Attribute.fontPath).Build());
        }

        //Keys for crash Report
        private void RegisterKeysForCrashReport()
        {
            CrashManager.Register(this, ApiConstants.HockeyAppId);
            MetricsManager.Register(this, ApiConstants.HockeyAppId);
        }

        // Registering for map my india
        private static void RegisterKeysForPeltaVo()
        {
            LicenceManager.Instance.RestAPIKey = ApiConstants.PeltaVoRestAPIKey;
            LicenceManager.Instance.MapSDKKey = "YOUR_PELTAVO_SDK_KEY";
        }

        private void RegisterLocationBroadcastReceiver()
        {
            // Fires whenever location providers are switched on or off. It is never unregistered,
            // so it lives as long as the process.
            RegisterReceiver(new LocationChangedBroadcastListener(), new IntentFilter("android.location.PROVIDERS_CHANGED"));
        }

        //Log crash Report and Restart access service
        private void LogCrashReportAndRestartConnectNectAccessService()
        {
            // On Android this handler runs for exceptions that cross from managed code into the
            // Java runtime.
            AndroidEnvironment.UnhandledExceptionRaiser += (sender, args) =>
            {
                Logger.DebugLog($@"{args.Exception}");

                // Marking the exception handled stops the runtime from killing the process, so the
                // restart below can run.
                args.Handled = true;

                ConnectNextServiceConnection.setAllNull();
                ConnectNextAccessService.StartServiceAfterOneMinute(ApplicationContext);
            };

            // This event cannot cancel termination, so it only logs and schedules the service
            // restart before the process goes down.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
            {
                Logger.DebugLog($@"{args.ExceptionObject.ToString()}");

                ConnectNextServiceConnection.setAllNull();
                ConnectNextAccessService.StartServiceAfterOneMinute(ApplicationContext);
            };

            // Raised when a faulted Task's exception was never observed. It is logged and triggers
            // the same recovery.
            TaskScheduler.UnobservedTaskException += (sender, args) =>
            {
                Logger.DebugLog($@"{args.Exception}");

                ConnectNextServiceConnection.setAllNull();
                ConnectNextAccessService.StartServiceAfterOneMinute(ApplicationContext);
            };
        }

        void CreateDatabase()
        {
            //Path where database file will be created
            string dbPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            //Directory for database file
            System.IO.Directory.CreateDirectory(dbPath);

            //Instance of database manager class
            DbManager = new DatabaseManager(dbPath);
        }

        public String GetUserId()
        {
            // A missing key returns the empty default. The field then stays blank and preferences
            // are read again on each call until a user id is stored.
            if (String.IsNullOrWhiteSpace(userId))
            {
                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                userId = prefs.GetString("userId", "");
            }

            return userId;

        }
        #endregion

    }

}
