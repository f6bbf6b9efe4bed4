/*
 * Holds per-environment settings and relative REST paths for the app. The static buildEnvironment
 * field picks Development, Stagging or Production, and each switch property reads it on every
 * access and returns the matching constant from the three groups below. A value outside the three
 * names falls back to the development constant. Endpoint constants are relative paths with
 * composite-format placeholders, meant to be filled with string.Format and appended to BaseUrl.
 * FaqUrl is the one derived value computed only once, when the class's static fields are
 * initialized.
 */
using System;
namespace EmergencyApp.PCL
{
    public class ApiConstants
    {
        /// <summary>
        /// The value every switch property below reads. Each switch's default branch treats any
        /// other value as Development.
        /// </summary>
        public enum BuildEnvironment
        {
            Development,
            Stagging,
            Production
        }

        /// <summary>
        /// This is a mutable static rather than a const, so reassigning it changes what every
        /// property returns from then on. FaqUrl is the exception. Static initializers run in
        /// textual order before any outside assignment can happen, so FaqUrl is always built from
        /// the environment named in this initializer.
        /// </summary>
        public static BuildEnvironment buildEnvironment = BuildEnvironment.Production; 

        /// <summary>
        /// Deep Link Domain Name
        /// </summary>
        public const string DeepLinkFilter = "prod.tracker.example";

        /// <summary>
        /// Development URL
        /// </summary>
        public const string DevBaseUrl = "https://dev.tracker.example/api/";
        public const string DevDeepLink = "https://dev.tracker.example/track/";
        public const string DevIotUri = "devhub.tracker.example";
        public const string DevHubName = "notificationhub-dev";
        /// <summary>
        /// Both hub connection strings use the Endpoint;SharedAccessKeyName;SharedAccessKey form.
        /// The listen string carries the listen-only key name and the full-access string carries
        /// the full key name. Each environment has one of each, selected by HubListenConnection and
        /// HubFullAccess.
        /// </summary>
        public const string DevHubListenConnection = "Endpoint=sb://devns.tracker.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_DEV_LISTEN_ACCESS_KEY";
        public const string DevHubFullAccess = "Endpoint=sb://devns.tracker.example/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=YOUR_DEV_FULL_ACCESS_KEY";
        /// <summary>
        /// Starts with a line break, so appending it to other text puts the label on its own line.
        /// No property in this class chooses among the BuildType constants, so a caller must pick
        /// one itself.
        /// </summary>
        public const string DevBuildType = "\n(Development)";
        public const string DevHockeyAppId = "YOUR_TEST_HOCKEYAPP_ID";

        public const string DevPeltaVoRestAPIKey = "YOUR_TEST_PELTAVO_REST_API_KEY";
        public const string DevPeltaVoMapSDKKey = "YOUR_TEST_PELTAVO_MAP_SDK_KEY";
        public const string DevGoogleApiKey = "YOUR_TEST_GOOGLE_API_KEY";

        /// <summary>
        /// Production Url
        /// </summary>
        public const string ProdBaseUrl = "https://prod.tracker.example/api/";
        public const string ProdDeepLink = "https://prod.tracker.example/track/";
        public const string ProdIotUri = "prodhub.tracker.example";
        public const string ProdHubName = "notificationhub-prod";
        public const string ProdHubListenConnection = "Endpoint=sb://prodns.tracker.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_PROD_LISTEN_ACCESS_KEY";
        public const string ProdHubFullAccess = "Endpoint=sb://prodns.tracker.example/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=YOUR_PROD_FULL_ACCESS_KEY";

        public const string ProdBuildType = "";
        public const string ProdHockeyAppId = "YOUR_PROD_HOCKEYAPP_ID";

        public const string ProdPeltaVoRestAPIKey = "YOUR_PROD_PELTAVO_REST_API_KEY";
        public const string ProdPeltaVoMapSDKKey = "YOUR_PROD_PELTAVO_MAP_SDK_KEY";
        public const string ProdGoogleApiKey = "YOUR_PROD_GOOGLE_API_KEY";


        /// <summary>
        /// Stagging URL
        /// </summary>
        public const string StaggingBaseUrl = "https://staging.tracker.example/api/";
        public const string StaggingDeepLink = "https://staging.tracker.example/track/";
        public const string StaggingIotUri = "staginghub.tracker.example";
        public const string StaggingHubName = "notificationhub-staging";
        public const string StaggingHubListenConnection = "Endpoint=sb://stagingns.tracker.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=YOUR_STAGING_LISTEN_ACCESS_KEY";
        public const string StaggingHubFullAccess = "Endpoint=sb://stagingns.tracker.example/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=YOUR_STAGING_FULL_ACCESS_KEY";

        public const string StaggingBuildType = "\n(Staging)";
        /// <summary>
        /// Development and staging hold the same HockeyApp, PeltaVo and Google values; only
        /// production differs.
        /// </summary>
        public const string StaggingHockeyAppId = "YOUR_TEST_HOCKEYAPP_ID";

        public const string StaggingPeltaVoRestAPIKey = "YOUR_TEST_PELTAVO_REST_API_KEY";
        public const string StaggingPeltaVoMapSDKKey = "YOUR_TEST_PELTAVO_MAP_SDK_KEY";
        public const string StaggingGoogleApiKey = "YOUR_TEST_GOOGLE_API_KEY";

        /// <summary>
        /// App Version
        /// </summary>
        public const string ApiVersion = "2.0.0";
        public const int LocationTrackingInterval = 8000;
        /// <summary>
        /// A composite format string: string.Format(TripCount, 3) yields "3 Trips".
        /// </summary>
        public const string TripCount = "{0} Trips";
        public const int SosGpsInterval = 2000;

        public static string BaseUrl 
        {
            get 
            { 
                switch (buildEnvironment) {
                    case BuildEnvironment.Development:
                        return DevBaseUrl;
                    case BuildEnvironment.Production:
                        return ProdBaseUrl;
                    case BuildEnvironment.Stagging:
                        return StaggingBaseUrl;
                    default:
                        // Reachable only for a value cast to the enum outside its three names,
                        // such as (BuildEnvironment)5, which then gets development settings.
                        return DevBaseUrl;
                }
            }
        }

        /// <summary>
        /// Like BaseUrl, the chosen deep-link base ends with a slash, ready for a path segment to
        /// be appended.
        /// </summary>
        public static string DeepLink
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevDeepLink;
                    case BuildEnvironment.Production:
                        return ProdDeepLink;
                    case BuildEnvironment.Stagging:
                        return StaggingDeepLink;
                    default:
                        return DevDeepLink;
                }
            }
        }

        /// <summary>
        /// Returns a bare host name with no scheme or path, unlike BaseUrl and DeepLink.
        /// </summary>
        public static string IotUri {
            get {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevIotUri;
                    case BuildEnvironment.Production:
                        return ProdIotUri;
                    case BuildEnvironment.Stagging:
                        return StaggingIotUri;
                    default:
                        return DevIotUri;
                }
            }
        }

        public static string HubName
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevHubName;
                    case BuildEnvironment.Production:
                        return ProdHubName;
                    case BuildEnvironment.Stagging:
                        return StaggingHubName;
                    default:
                        return DevHubName;
                }
            }
        }

        /// <summary>
        /// Selects the connection string with the listen-only key name for the current environment.
        /// </summary>
        public static string HubListenConnection
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevHubListenConnection;
                    case BuildEnvironment.Production:
                        return ProdHubListenConnection;
                    case BuildEnvironment.Stagging:
                        return StaggingHubListenConnection;
                    default:
                        return DevHubListenConnection;
                }
            }
        }

        /// <summary>
        /// Same selection as HubListenConnection, but returns the string carrying the full-access
        /// key name.
        /// </summary>
        public static string HubFullAccess
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevHubFullAccess;
                    case BuildEnvironment.Production:
                        return ProdHubFullAccess;
                    case BuildEnvironment.Stagging:
                        return StaggingHubFullAccess;
                    default:
                        return DevHubFullAccess;
                }
            }
        }

        /// <summary>
        /// Development and Stagging resolve to identical strings here and in the PeltaVo and Google
        /// properties below, so these four properties only give a different result in Production.
        /// </summary>
        public static string HockeyAppId
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevHockeyAppId;
                    case BuildEnvironment.Production:
                        return ProdHockeyAppId;
                    case BuildEnvironment.Stagging:
                        return StaggingHockeyAppId;
                    default:
                        return DevHockeyAppId;
                }
            }
        }

        public static string PeltaVoRestAPIKey
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevPeltaVoRestAPIKey;
                    case BuildEnvironment.Production:
                        return ProdPeltaVoRestAPIKey;
                    case BuildEnvironment.Stagging:
                        return StaggingPeltaVoRestAPIKey;
                    default:
                        return DevPeltaVoRestAPIKey;
                }
            }
        }

        public static string PeltaVoMapSDKKey
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevPeltaVoMapSDKKey;
                    case BuildEnvironment.Production:
                        return ProdPeltaVoMapSDKKey;
                    case BuildEnvironment.Stagging:
                        return StaggingPeltaVoMapSDKKey;
                    default:
                        return DevPeltaVoMapSDKKey;
                }
            }
        }

        /// <summary>
        /// Besides selecting per environment, this is one value that could fill the {0} key slot of
        /// ShortenUrl.
        /// </summary>
        public static string GoogleApiKey
        {
            get
            {
                switch (buildEnvironment)
                {
                    case BuildEnvironment.Development:
                        return DevGoogleApiKey;
                    case BuildEnvironment.Production:
                        return ProdGoogleApiKey;
                    case BuildEnvironment.Stagging:
                        return StaggingGoogleApiKey;
                    default:
                        return DevGoogleApiKey;
                }
            }
        }


        /// <summary>
        /// Api List
        /// </summary>
        public static string FaqUrl = BaseUrl.Replace("api/", "") + "home/faq";
        /// <summary>
        /// Contains no placeholders, so it can be appended to BaseUrl as is.
        /// </summary>
        public const string SignUpUrl               = "users/sign-in";
        public const string HelplineUrl             = "helplines";
        /// <summary>
        /// Ends with a slash, so the value for the user segment is appended directly rather than
        /// formatted in.
        /// </summary>
        public const string UserProfileUrl          = "users/";
        /// <summary>
        /// Placeholders are positional: {0} takes the first argument passed to string.Format after
        /// the format string, {1} the second.
        /// </summary>
        public const string CreateTripInstanceUrl   = "trackee/{0}/trip-instances";
        public const string LogoutUrl               = "users/{0}/sign-out";
        public const string GetShareCodeUrl         = "users/{0}/tripInstance/{1}/share";
        public const string ActiveTripInfoUrl       = "trackers/{0}/trip-instances/active";
        public const string ScheduledTripCountUrl   = "trackers/{0}/trips/scheduled-count";
        public const string CompletedTripCountUrl   = "trackers/{0}/trip-instances/completed-count";
        public const string ActiveTripDetailUrl     = "trackee/{0}/trip-instances/{1}/updates";
        /// <summary>
        /// Takes two values. With 7 and 19, string.Format gives "trackers/7/trips/19/scheduled".
        /// </summary>
        public const string ScheduledTripUrl        = "trackers/{0}/trips/{1}/scheduled";
        public const string CompletedTripUrl        = "trackers/{0}/trip-instances/{1}/completed";
        public const string CreateScheduleTripUrl   = "trackee/{0}/trips";
        /// <summary>
        /// Identical text to PostEmergencyContactsUrl below, so both constants resolve to the same
        /// path for a given user.
        /// </summary>
        public const string GetEmergencyContactsUrl = "users/{0}/emergency-contacts";
        public const string PostEmergencyContactsUrl= "users/{0}/emergency-contacts";
        public const string UploadFileUrl           = "users/{0}/upload-file";
        /// <summary>
        /// Extends the emergency-contacts path with a {1} segment for the specific contact.
        /// </summary>
        public const string DeleteEmergencyUrl      = "users/{0}/emergency-contacts/{1}";
        /// <summary>
        /// Same text as CreateScheduleTripUrl, so listing and creating scheduled trips resolve to
        /// one path.
        /// </summary>
        public const string GetAllScheduledTripsUrl = "trackee/{0}/trips";
        public const string GetTripIdFromLinkIdUrl  = "users/emergencyassist/{0}";
        public const string MarkNotificationAsReadUrl = "users/{0}/notifications/mark-read";
        public const string ToggleTripNotificationUrl = "trackee/{0}/trips/{1}/notify";
        /// <summary>
        /// Unlike the other paths, this one ends with a trailing slash after its second
        /// placeholder.
        /// </summary>
        public const string AppVersionUrl           = "app-version/check/{0}/{1}/";
        public const string GetTrackeeTripHistoryUrl = "trackee/{0}/trip-instances/completed";
        public const string AssociateApiUrl         = "users/{0}/associate-contact-no";
        public const string DeleteScheduledTripUrl  = "trackee/{0}/trips/{1}";
        public const string GetUsersNotificationListUrl = "users/{0}/notifications";
        public const string SendOtpUrl              = "users/{0}/otp";
        /// <summary>
        /// Nests {1} inside the otp path. For example, 5 and 1234 give "users/5/otp/1234/verify".
        /// </summary>
        public const string VerifyOtpUrl            = "users/{0}/otp/{1}/verify";
        public const string DiscardTripUrl          = "users/{0}/trip/discardongoing";

        /// <summary>
        /// An absolute URL rather than a path relative to BaseUrl, so it must be used without
        /// prepending BaseUrl. Its {0} sits in the query string as the key parameter.
        /// </summary>
        public const string ShortenUrl              = "https://www.googleapis.com/urlshortener/v1/url?key={0}";
        /// <summary>
        /// The second placeholder is a query-string value, so whatever fills {1} lands after
        /// "tripInstanceId=" verbatim, with no escaping by this format string.
        /// </summary>
        public const string GetTripFromTripInstanceId   = "trackee/{0}/trips?tripInstanceId={1}";
        /// <summary>
        /// Formats to the same shape as UserProfileUrl followed by the user value, for example
        /// "users/5".
        /// </summary>
        public const string DeleteAccountUrl         = "users/{0}";
        /// <summary>
        /// Like the other user paths, takes one value in {0} and is relative to BaseUrl.
        /// </summary>
        public const string SendSosSmsUrl           = "users/{0}/sms";
    }
}
