// Stand-in for the Azure IoT device client: each event is posted over the device's network to iot/devices/{id}/messages.
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Microsoft.Azure.Devices.Client
{
    public class DeviceClient
    {
        static readonly HttpClient http = new HttpClient(new Xamarin.Android.Net.AndroidClientHandler());
        readonly string url;

        DeviceClient(string url) { this.url = url; }

        public static DeviceClient Create(string hostname, IAuthenticationMethod authenticationMethod, TransportType transportType)
            => new DeviceClient("https://" + hostname + "/iot/devices/" + System.Uri.EscapeDataString(((DeviceAuthenticationWithRegistrySymmetricKey)authenticationMethod).DeviceId) + "/messages");

        public async Task SendEventAsync(Message message)
        {
            var body = new ByteArrayContent(message.Body);
            body.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            (await http.PostAsync(url, body).ConfigureAwait(false)).EnsureSuccessStatusCode();
        }
    }

    public interface IAuthenticationMethod { }

    public class DeviceAuthenticationWithRegistrySymmetricKey : IAuthenticationMethod
    {
        /// <summary>
        /// The key is dropped here, so nothing is signed; the real class keeps it to sign the
        /// device's requests to the hub.
        /// </summary>
        public DeviceAuthenticationWithRegistrySymmetricKey(string deviceId, string key) { DeviceId = deviceId; }

        public string DeviceId { get; }
    }

    public enum TransportType { Http1 = 1 }

    public class Message
    {
        internal readonly byte[] Body;

        public Message(byte[] byteArray) { Body = byteArray; }
    }
}
