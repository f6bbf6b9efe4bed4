using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL
{
    /// <summary>
    /// One update of a tracked trip as the server returns it; Id is the trip instance id, shared
    /// by all updates of that trip, so it is not a key.
    /// </summary>
    public class ActiveTripLocationUpdate
    {
        public string Id { get; set; }
        public int Timestamp { get; set; }
        public string Status { get; set; }
        public int GpsAccuracy { get; set; }
        public int SignalStrength { get; set; }
        public int Battery { get; set; }
        public float FuelInPercentage { get; set; }
        public bool VehicleConnectedStatus { get; set; }

        [Ignore]
        public float[] Location { get; set; }
        [JsonIgnore]
        public string LocationDB
        {
            get { return JsonConvert.SerializeObject(Location); }
            set { Location = JsonConvert.DeserializeObject<float[]>(value); }
        }
    }
}
