/*
 * Exposes a read-only session key string.
 */
using Newtonsoft.Json.Linq;

namespace EmergencyApp.PCL
{
    public interface ISessionKey
    {
        string SessionKey { get; }
    }
}
