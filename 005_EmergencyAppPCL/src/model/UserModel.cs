using SQLite;
using Newtonsoft.Json;

namespace EmergencyApp.PCL.model
{
    /// <summary>
    /// Stored in the "User" table; JSON names match the backend profile payload.
    /// </summary>
    [SQLite.Table("User")]
    public class UserModel
    {
        [JsonProperty("id")]
        [PrimaryKey]
        public string Id { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("firstName")]
        public string FirstName { get; set; }

        [JsonProperty("lastName")]
        public string LastName { get; set; }

        [JsonProperty("acceptedTerms")]
        public bool IsTermsConditionsAccepted { get; set; }

        /// <summary>
        /// SQLite cannot store arrays, so this is skipped and persisted through ContactNosString.
        /// </summary>
        [Ignore]
        [JsonProperty("contactNos")]
        public string[] ContactNos { get; set; }

        /// <summary>
        /// Column that holds ContactNos as JSON, e.g. ["123","456"]; excluded from API JSON to
        /// avoid sending contacts twice.
        /// </summary>
        [JsonIgnore]
        public string ContactNosString
        {
            get
            {
                return JsonConvert.SerializeObject(ContactNos);
            }
            set
            {
                // Assigning JSON text here replaces the whole contact array.
                ContactNos = JsonConvert.DeserializeObject<string[]>(value);
            }
        }

        [JsonProperty("profilePic")]
        public string ProfilePic { get; set; }

        [JsonProperty("emergencyText")]
        public string EmergencyText { get; set; }

        /// <summary>
        /// Timestamps are kept as raw long values from the backend.
        /// </summary>
        [JsonProperty("updatedAt")]
        public long UpdatedAt { get; set; }

        [JsonProperty("createdAt")]
        public long CreatedAt { get; set; }

        /// <summary>
        /// For checking contact number is added or not. If contact number not added pop up message wil be shown.
        /// If contact array is null or empty return false else true
        /// </summary>
        public bool IsContactNumberAdded()
        {
            if (ContactNos == null || ContactNos.Length == 0)
                return false;
            else return true;
        }
    }
}
