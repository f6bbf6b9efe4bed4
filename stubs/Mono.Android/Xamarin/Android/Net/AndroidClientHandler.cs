// Stand-in for Xamarin.Android.Net.AndroidClientHandler: the device's network is this machine. Every request goes to
// the address in the setting DEVICE_NETWORK (default http://127.0.0.1:5080), keeping its path and query and carrying
// the original host in the Host header.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Android.Net
{
    public class AndroidClientHandler : HttpClientHandler
    {
        /// <summary>Where the device's network leads; tests point it at their backend.</summary>
        public static string Network
        {
            get => network ?? global::System.Environment.GetEnvironmentVariable("DEVICE_NETWORK") ?? "http://127.0.0.1:5080";
            set => network = value;
        }

        static string network;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var original = request.RequestUri;
            var target = new Uri(Network);
            request.RequestUri = new UriBuilder(original) { Scheme = target.Scheme, Host = target.Host, Port = target.Port }.Uri;
            request.Headers.Host = original.IsDefaultPort ? original.Host : original.Host + ":" + original.Port;
            DeviceHost.Phone.NetworkStarted();
            try
            {
                var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                await response.Content.LoadIntoBufferAsync().ConfigureAwait(false);
                return response;
            }
            finally
            {
                DeviceHost.Phone.NetworkEnded();
            }
        }
    }
}
