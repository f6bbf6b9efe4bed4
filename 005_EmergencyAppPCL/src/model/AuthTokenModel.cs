/*
 * Auth token data. It maps JSON keys through Newtonsoft and is stored in the SQLite table
 * "AuthToken".
 */
using Newtonsoft.Json;
using SQLite;

namespace EmergencyApp.PCL.model
{
    [SQLite.Table("AuthToken")]
    public class AuthTokenModel
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>
        /// The JSON key is "token", not "sessionKey".
        /// </summary>
        [JsonProperty("token")]
        public string SessionKey { get; set; }

        [JsonProperty("iotKey")]
        public string IOTKey { get; set; }

        [JsonProperty("validTill")]
        public long ValidTill { get; set; }
    }
}
