/*
 * One location sample for a trip instance, sent as JSON and stored as a SQLite row. The Location
 * array cannot be stored directly, so LocationDB carries it as JSON text in the table while being
 * left out of the serialized payload. IsSyncToIOT and Speed are also kept out of JSON.
 */
using Xamarin.Forms;
using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL
{
    public class TrackingUpdate
    {
        public string UserId { get; set; }
        public string DeviceId { get; set; }
        public string TripInstanceId { get; set; }
        public long Timestamp { get; set; }
        public float SignalStrength { get; set; }
        public int GpsAccuracy { get; set; }
        public int Battery { get; set; }
        public string Status { get; set; }
        public float FuelInPercentage { get; set; }
        public bool VehicleConnectedStatus { get; set; }

        [JsonIgnore]
        public bool IsSyncToIOT { get; set; }

        [Ignore]
        public float[] Location { get; set; }

        [JsonIgnore]
        public string LocationDB
        {
            // Serializing a null array gives the text null, and reading that back restores null.
            get { return JsonConvert.SerializeObject(Location); }
            set { Location = JsonConvert.DeserializeObject<float[]>(value); }
        }

        [JsonIgnore]
        public double Speed { get; set; }

        public string GetValuesInCsv()
        {
            // Needs a Location with at least two elements; a null or shorter array throws.
            return UserId + ", " + DeviceId + ", " + TripInstanceId + ", " + Timestamp + ", " + SignalStrength + ", " + GpsAccuracy + ", " + Battery + ", " + Location[0] + "," + Location[1];
        }
    }


}
