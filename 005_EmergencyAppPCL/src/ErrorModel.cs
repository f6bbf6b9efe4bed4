namespace EmergencyApp.PCL
{
    /// <summary>
    /// A failed call; Status is the HTTP status, 401 when the session has expired.
    /// </summary>
    public class ErrorModel
    {
        public string Message { get; set; }
        public int Status { get; set; }
    }
}
