/*
 * Holds one contact's name, image link, email, number and user id, plus flags for add-new and
 * emergency.
 */
namespace EmergencyApp.PCL
{
    public class TrackerContactInfo
    {
        public string ContactName { get; set; }
        public string ImageURL { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public string ContactNumber { get; set; } = "";
        public bool IsAddNew { get; set; }
        public string UserId { get; set; }
        public bool IsEmergencyContact { get; set; }
    }
}
