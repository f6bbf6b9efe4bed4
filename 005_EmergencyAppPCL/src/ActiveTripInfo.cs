using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// A trip going on now, of someone the user tracks.
    /// </summary>
    public class ActiveTripInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        [Ignore]
        public Trackee Trackee { get; set; }
        [JsonIgnore]
        public string TrackeeJSON
        {
            get { return JsonConvert.SerializeObject(Trackee); }
            set { Trackee = JsonConvert.DeserializeObject<Trackee>(value); }
        }
    }

    public class Trackee
    {
        public string UserId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// [latitude, longitude], or null when not known yet.
        /// </summary>
        [Ignore]
        public float[] CurrentLocation { get; set; }
        [JsonIgnore]
        public string CurrentLocationJSON
        {
            get { return JsonConvert.SerializeObject(CurrentLocation); }
            set { CurrentLocation = JsonConvert.DeserializeObject<float[]>(value); }
        }
    }
}
