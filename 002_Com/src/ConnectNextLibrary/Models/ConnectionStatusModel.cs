using ConnectNextLibrary.Models;

namespace ConnectNextLibrary.Models
{
    /// <summary>
    /// Connection status model that will be used by the applications to display the connection status.
    /// </summary>
    public class ConnectionStatusModel
    {
        public bool Status { get; set; }

        /// <summary>
        /// Mode carries the int from OnConnectionChanged unchanged.
        /// </summary>
        public int Mode { get; set; }
    }
}
