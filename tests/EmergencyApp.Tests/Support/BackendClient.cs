using System;
using System.Net.Http;
using System.Text;
using Backend;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EmergencyApp.Tests
{
    /// <summary>Another user's app: talks to the backend's own routes, as that app would.</summary>
    public sealed class BackendClient
    {
        readonly HttpClient http;

        public BackendClient(BackendApp backend)
        {
            http = new HttpClient { BaseAddress = new Uri(backend.BaseUrl + "/api/") };
        }

        public string UserId { get; private set; }

        public void SignIn(string firstName, string email)
        {
            var session = Send(HttpMethod.Post, "users/sign-in", new { firstName, lastName = "", email });
            UserId = (string)session["userId"];
            http.DefaultRequestHeaders.Add("Authorization", "Bearer " + session["token"]);
        }

        public JToken Get(string path) => Send(HttpMethod.Get, path, null);

        public JToken Send(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = http.Send(request);
            var text = response.Content.ReadAsStringAsync().Result;
            Xunit.Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            return text.Length == 0 ? null : JToken.Parse(text);
        }

        /// <summary>Plans a trip for today with these trackers' numbers and starts it; returns the trip instance id.</summary>
        public string StartTrip(params string[] trackerNumbers)
        {
            var tripId = Guid.NewGuid().ToString("N");
            Send(HttpMethod.Post, $"trackee/{UserId}/trips", new
            {
                id = tripId,
                tripType = "O",
                tripDate = DateTime.Now.ToString("dd-MM-yyyy"),
                trackers = Array.ConvertAll(trackerNumbers, n => new { name = "Tracker", contactNo = n }),
            });
            return (string)Send(HttpMethod.Post, $"trackee/{UserId}/trip-instances", new { tripScheduleId = tripId, startTimestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds() })["id"];
        }
    }
}
