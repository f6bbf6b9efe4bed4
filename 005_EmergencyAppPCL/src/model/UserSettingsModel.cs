/*
 * User notification and alert settings. Newtonsoft maps them to and from JSON, and they are stored
 * in the SQLite table "UserSettings". The JSON keys come from the attribute strings, not the
 * property names. A key is matched only when spelled exactly as written here, so editing one of
 * these strings changes the wire format, while renaming a property does not.
 */
using SQLite;
using Newtonsoft.Json;
namespace EmergencyApp.PCL.model
{
    [SQLite.Table("UserSettings")]
    public class UserSettingsModel
    {
        [JsonProperty("notificationsAsTracker")]
        public bool IsNotificationsAsTrackerEnabled { get; set; }

        [JsonProperty("unwatedStopsNotification")]
        public bool IsUnwatedStopsNotificationEnabled { get; set; }

        [JsonProperty("unwantedStopsTime")]
        public int UnwantedStopsTime { get; set; }

        [JsonProperty("detouresNotification")]
        public bool IsDetouresNotificationEnabled { get; set; }

        [JsonProperty("periodicAlerts")]
        public bool IsPeriodicAlertsEnabled { get; set;}

        [JsonProperty("detoureDistance")]
        public int DetoureDistance { get; set; }

        [JsonProperty("periodicAlertsInterval")]
        public int PeriodicAlertsInterval { get; set; }

        /// <summary>
        /// Held as a long, unlike the int intervals and distances above.
        /// </summary>
        [JsonProperty("userTimeZone")]
        public long UserTimeZone { get; set; }
    }
}
