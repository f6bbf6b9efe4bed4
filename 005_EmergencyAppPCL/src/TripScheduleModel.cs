using System;
using System.Globalization;
using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// A planned trip: TripType "O" is one trip on TripDate, "S" repeats on TripDays.
    /// </summary>
    public class TripScheduleModel
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string TrackeeId { get; set; }
        [JsonIgnore]
        public bool IsTrackeeTrip { get; set; }
        public string TripType { get; set; }
        public bool Repeat { get; set; }
        /// <summary>
        /// Minutes before the start.
        /// </summary>
        public int RemindMe { get; set; }

        [Ignore]
        public Tracker[] Trackers { get; set; }
        [JsonIgnore]
        public string TrackersJson
        {
            get { return JsonConvert.SerializeObject(Trackers); }
            set { Trackers = JsonConvert.DeserializeObject<Tracker[]>(value); }
        }

        /// <summary>
        /// "dd-MM-yyyy".
        /// </summary>
        public string TripDate { get; set; }
        [Ignore]
        public string[] TripDays { get; set; }
        [JsonIgnore]
        public string TripDaysJSON
        {
            get { return JsonConvert.SerializeObject(TripDays); }
            set { TripDays = JsonConvert.DeserializeObject<string[]>(value); }
        }

        /// <summary>
        /// Minutes after midnight of TripDate; for an "O" trip EndTime is the duration.
        /// </summary>
        public int StartTime { get; set; }
        public int EndTime { get; set; }

        [Ignore]
        public TripLocation StartLocation { get; set; }
        [JsonIgnore]
        public string StartLocationJSON
        {
            get { return JsonConvert.SerializeObject(StartLocation); }
            set { StartLocation = JsonConvert.DeserializeObject<TripLocation>(value); }
        }
        [Ignore]
        public TripLocation EndLocation { get; set; }
        [JsonIgnore]
        public string EndLocationJSON
        {
            get { return JsonConvert.SerializeObject(EndLocation); }
            set { EndLocation = JsonConvert.DeserializeObject<TripLocation>(value); }
        }

        public long CreatedAt { get; set; }
        public long UpdatedAt { get; set; }

        /// <summary>
        /// Start of the trip, for sorting; throws while TripDate is unset, so it is kept out of
        /// the JSON.
        /// </summary>
        [Ignore, JsonIgnore]
        public DateTime TripDateTime
        {
            get { return DateTime.ParseExact(TripDate, DateTimeUtils.ApiDateFormat, CultureInfo.InvariantCulture).AddMinutes(StartTime); }
        }
    }

    public class TripLocation
    {
        public string Address { get; set; }
        /// <summary>
        /// [latitude, longitude].
        /// </summary>
        public float[] Location { get; set; }
    }
}
