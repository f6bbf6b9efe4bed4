namespace EmergencyApp
{
    /// <summary>
    /// Keys and limits shared by the screens; where AppConstants already holds a value it is used
    /// here under this name.
    /// </summary>
    public static class Constants
    {
        public const string KEY_WEB_CONTENT_TYPE = AppConstants.WebContentType;
        public const string KEY_ACTION = "action";
        public const string SAVE_CONTACTS = AppConstants.EmergencyContacts;
        public const string TAG_TRIPTRACKEE_ID = "trackeeId";
        public const string TAG_TRIP_ID = "tripId";
        public const string LOCAL_BROADCAST_CNS_CONNECTION_CHANGE = AppConstants.LocalConnectionChangeBroadcastAction;
        public const int MAX_TRACKERS = AppConstants.MaxContactLimit;

        /// <summary>
        /// HTTP status of a request made with a session the server no longer knows.
        /// </summary>
        public const int SESSION_EXPIRED = 401;

        public enum WebViewContentType
        {
            TermsConditions = (int)AppConstants.WebViewContent.TermsCondition
        }
    }
}
