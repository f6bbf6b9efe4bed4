/*
 * Trip is both a SQLite row and the JSON shape of a trip. Its nested objects cannot be columns, so
 * each is marked Ignore for SQLite and mirrored by a string property that serializes it to JSON
 * text for the table. That string property is itself left out of JSON, and reading the row
 * deserializes it back. StartDateTime and EndDateTime are computed from the timestamps through
 * DateTimeUtils.GetDateTime. Tracker, StartLocation and EndLocation are the nested shapes.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL
{
    public class Trip
    {
        /// <summary>
        /// DAO's InsertOrReplace matches existing trips on this key.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }
        public string TripScheduleId { get; set; }
        public string TrackeeId { get; set; }
        public int StartTimestamp { get; set; }
        public int EndTimestamp { get; set; }

        [Ignore]
        public StartLocation StartLocation { get; set; }
        [JsonIgnore]
        public string StartLocationJSON
        {
            get { return JsonConvert.SerializeObject(StartLocation); }
            set { StartLocation = JsonConvert.DeserializeObject<StartLocation>(value); }
        }
        [Ignore]
        public EndLocation EndLocation { get; set; }
        [JsonIgnore]
        public string EndLocationJSON
        {
            get { return JsonConvert.SerializeObject(EndLocation); }
            set { EndLocation = JsonConvert.DeserializeObject<EndLocation>(value); }
        }
        [Ignore]
        public List<Tracker> Trackers { get; set; }
        [JsonIgnore]
        public string TrackersJson
        {
            get { return JsonConvert.SerializeObject(Trackers); }
            set { Trackers = JsonConvert.DeserializeObject<List<Tracker>>(value); }
        }
        public string TripDataFile { get; set; }
        public bool TripCancelled{get;set; }
        public int CreatedAt { get; set; }
        public int UpdatedAt { get; set; }

        [Ignore]
        public string StartDateTime
        {
            // Uses the same pattern as DateTimeUtils.LongDateTimeFormat and includes GetDateTime's
            // 330-minute shift. It is not stored, being Ignore and read-only.
            get { return DateTimeUtils.GetDateTime(StartTimestamp).ToString("dd MMM yyyy  hh:mm tt"); }
        }
        [Ignore]
        public string EndDateTime
        {
            get { return DateTimeUtils.GetDateTime(EndTimestamp).ToString("dd MMM yyyy  hh:mm tt"); }
        }
        /// <summary>
        /// Kept in SQLite but left out of JSON.
        /// </summary>
        [JsonIgnore]
        public bool IsTrackeeTrip { get; set; }
        /// <summary>
        /// Stored through TripDaysJSON, and a null array round-trips as null.
        /// </summary>
        [Ignore]
        public string[] TripDays { get; set; }
        [JsonIgnore]
        public string TripDaysJSON
        {
            get { return JsonConvert.SerializeObject(TripDays); }
            set { TripDays = JsonConvert.DeserializeObject<string[]>(value); }
        }

        public string TripType { get; set; }
    }

    public class Tracker
    {
        public string UserId { get; set; }

        public string Name { get; set; }
        public string ProfilePic { get; set; }
        public string Email { get; set; }
        public string ContactNo { get; set; }
        public bool NotificationEnabled {get;set; }
    }

    public class StartLocation
    {
        public List<double> Location { get; set; }
        public string Address { get; set; }
    }

    public class EndLocation
    {
        public List<double> Location { get; set; }
        public string Address { get; set; }
    }

}
