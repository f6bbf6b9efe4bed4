/*
 * Plain property bags: sign-up, one-time-password and contact request fields, plus the trackee and
 * trip-instance ids of a link-id response. They hold no logic, so the property names are all that
 * serialisation sees.
 */
namespace EmergencyApp.PCL
{
    public class SignupRequestModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string OAuthToken { get; set; }
        public string DeviceId { get; set; }
    }

    public class OtpRequestModel
    {
        public string ContactNo { get; set; }
    }

    public class ContactsRequestModel
    {
        public string Name { get; set; }
        public string ContactNo { get; set; }
        public string Email { get; set; }
    }

    public class LinkIdResponseModel
    {
        public string TrackeeId { get; set; }
        public string TripInstanceId { get; set; }
    }
}
