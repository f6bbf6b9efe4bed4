/*
 * Drives a second user straight against the backend's HTTP routes, with no device, so tests can
 * set up what the app on the device should see. The constructor signs in and keeps the returned
 * bearer token on the shared HttpClient for every later call. It then verifies a phone number with
 * the OTP the backend store last issued. Every other method goes through Send, which fails the
 * test on any non-success status.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>
    /// Another user, driven through the backend's own routes as that user's app would: sign-in,
    /// OTP, trip plans naming trackers, trip instances, IoT updates, upload and trip end.
    /// </summary>
    public sealed class OtherUser
    {
        readonly HttpClient http = new HttpClient();
        public readonly string Id;

        public OtherUser(DeviceSession s, string first, string last, string email, string number)
        {
            http.BaseAddress = new Uri(s.Backend.BaseUrl + "/");
            var signIn = Send(HttpMethod.Post, "api/users/sign-in", new { firstName = first, lastName = last, email, oAuthToken = "token", deviceId = "device-" + first });
            Id = signIn.GetProperty("userId").GetString();
            http.DefaultRequestHeaders.Add("Authorization", "Bearer " + signIn.GetProperty("token").GetString());
            Send(HttpMethod.Post, $"api/users/{Id}/otp", new { contactNo = number });
            // LastOtp is read right after the OTP request, so no other sign-in may ask for an OTP
            // between these two calls.
            Send(HttpMethod.Post, $"api/users/{Id}/otp/{s.Backend.Store.LastOtp}/verify", null);
        }

        public JsonElement Send(HttpMethod method, string path, object body)
        {
            // HttpContent such as multipart form data goes through as is; any other non-null body
            // is sent as JSON, and null sends no body.
            var request = new HttpRequestMessage(method, path) { Content = body as HttpContent ?? (body == null ? null : JsonContent.Create(body)) };
            var response = http.Send(request);
            var text = response.Content.ReadAsStringAsync().Result;
            Assert.True(response.IsSuccessStatusCode, path + ": " + text);
            // An empty response body gives a default JsonElement; Clone keeps the returned root
            // independent of the parsed document.
            return text == "" ? default : JsonDocument.Parse(text).RootElement.Clone();
        }

        /// <summary>Plans a one-time trip (start minutes after midnight, 60 minutes long) with the tracker's number.</summary>
        public string PlanTrip(string trackerNumber, DateTime date, int startMinutes, string from = "MG Road", string to = "Station")
        {
            // The date goes out as day-month-year under the invariant culture; for example,
            // startMinutes 540 is a 9:00 start. The id of the created plan is returned.
            return Send(HttpMethod.Post, $"api/trackee/{Id}/trips", new
            {
                tripType = "O", remindMe = 15, tripDate = date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture), startTime = startMinutes, endTime = 60,
                trackers = new[] { new { name = "Tracker", contactNo = trackerNumber } },
                startLocation = new { address = from, location = new[] { 18.52, 73.85 } },
                endLocation = new { address = to, location = new[] { 18.53, 73.87 } },
            }).GetProperty("id").GetString();
        }

        public string StartTrip(string scheduleId, int startTimestamp = 0)
        {
            return Send(HttpMethod.Post, $"api/trackee/{Id}/trip-instances", new { tripScheduleId = scheduleId, startTimestamp }).GetProperty("id").GetString();
        }

        public void SendUpdate(string tripId, string status, double lat, double lng, long timestamp, int battery = 55, double signal = 3, double fuel = 70, bool vehicle = true)
        {
            // The update names the user and trip instance in its body and sends its location as a
            // latitude, longitude pair.
            Send(HttpMethod.Post, "iot/devices/device-" + Id + "/messages", new
            {
                userId = Id, tripInstanceId = tripId, status, timestamp, signalStrength = signal, gpsAccuracy = 12, battery, fuelInPercentage = fuel,
                vehicleConnectedStatus = vehicle, location = new[] { lat, lng },
            });
        }

        public string Upload(byte[] data, string fileName)
        {
            var file = new ByteArrayContent(data);
            // Returns the url the backend gives for the stored file, which EndTrip can take as
            // dataFile.
            return Send(HttpMethod.Post, $"api/users/{Id}/upload-file", new MultipartFormDataContent { { file, "file", fileName } }).GetProperty("url").GetString();
        }

        public void EndTrip(string tripId, int endTimestamp, string dataFile = null)
        {
            // Ends the trip with a PUT on the instance id that StartTrip returned.
            Send(HttpMethod.Put, $"api/trackee/{Id}/trip-instances/{tripId}", new { endTimestamp, tripDataFile = dataFile });
        }
    }
}
