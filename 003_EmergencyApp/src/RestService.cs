/*
 * Wraps the backend's HTTP API around one shared HttpClient. Every call goes through Send, which
 * builds the request and adds the session key unless told not to. Send turns any failure into an
 * ErrorModel for the error callback and a null result, and Call adds the bool-and-success-callback
 * form on top. The public methods pick the verb, URL and body, then either hand the raw JSON to
 * the caller or parse it and replace or merge rows in the local database through DAO and the table
 * classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EmergencyApp.PCL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Android.Net;

namespace EmergencyApp
{
    /// <summary>
    /// Backend calls on ApiConstants.BaseUrl. Requests carry the session key from SessionKeyImpl;
    /// callbacks run on the caller's context, and a failure reaches the error callback (an
    /// ErrorModel with the server's message and the HTTP status) before false or null is returned.
    /// </summary>
    public class RestService : IRestService
    {
        static RestService instance;

        /// <summary>
        /// Created lazily on first use, so every caller going through Instance shares the one
        /// HttpClient below.
        /// </summary>
        public static RestService Instance => instance ?? (instance = new RestService());

        /// <summary>
        /// BaseAddress lets the URL constants be relative; an absolute URL passed in replaces it,
        /// as HttpClient does for absolute request URIs.
        /// </summary>
        readonly HttpClient client = new HttpClient(new AndroidClientHandler()) { BaseAddress = new Uri(ApiConstants.BaseUrl) };
        readonly ISessionKey sessionKey = new SessionKeyImpl();

        #region Request helpers

        /// <summary>
        /// Sends one request; returns the response body, or null after reporting the error.
        /// </summary>
        async Task<string> Send(HttpMethod method, string uri, object body, CancellationToken ct, Action<ErrorModel> errorAction, bool authorize = true)
        {
            try
            {
                var request = new HttpRequestMessage(method, uri);
                // The key is read from sessionKey on each request and added without header
                // validation, so it is sent exactly as stored, with no scheme. Sign-up, page
                // downloads and the CSV download pass authorize false and send none.
                if (authorize)
                    request.Headers.TryAddWithoutValidation("Authorization", sessionKey.SessionKey);
                // There are three body shapes. HttpContent (the multipart uploads) is sent as is,
                // a string is taken as ready JSON (UpdateUserProfileApi's jsonData), and any other
                // object is serialized with Json.NET; null sends no body.
                if (body is HttpContent content)
                    request.Content = content;
                else if (body != null)
                    request.Content = new StringContent(body as string ?? JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                // The body is read even on failure because ToErrorModel takes the server's message
                // from it.
                var response = await client.SendAsync(request, ct);
                var responseBody = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                    return responseBody;
                // A non-2xx status, e.g. 401 (Constants.SESSION_EXPIRED), reaches errorAction with
                // Status set from the response.
                errorAction?.Invoke(ToErrorModel(responseBody, (int)response.StatusCode));
            }
            catch (Exception ex)
            {
                // Network errors, timeouts and cancellation of ct all land here; the ErrorModel
                // then carries only the exception message and Status is not set.
                errorAction?.Invoke(new ErrorModel { Message = ex.Message });
            }
            // Null is the single failure signal callers check; a successful empty body comes back
            // as an empty string, not null, and so counts as success.
            return null;
        }

        static ErrorModel ToErrorModel(string body, int status)
        {
            ErrorModel error = null;
            try
            {
                error = JsonConvert.DeserializeObject<ErrorModel>(body);
            }
            catch (JsonException)
            {
            }
            // When the body is not JSON or deserializes to null (an empty body), the raw body
            // becomes the message, so there is always a model to set Status on.
            error = error ?? new ErrorModel { Message = body };
            error.Status = status;
            return error;
        }

        static HttpContent FileContent(byte[] data, string fileName, string mediaType)
        {
            var file = new ByteArrayContent(data);
            file.Headers.ContentType = new MediaTypeHeaderValue(mediaType);
            // The single part is named "file" with the given file name, e.g. profile.jpg or the
            // trip instance id plus .csv; the multipart content sets its own boundary header.
            return new MultipartFormDataContent { { file, "file", fileName } };
        }

        async Task<bool> Call(HttpMethod method, string uri, object body, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction, bool authorize = true)
        {
            // Call reports success only through successAction with the raw body; parsing is left
            // to the caller.
            var response = await Send(method, uri, body, ct, errorAction, authorize);
            if (response == null)
                return false;
            successAction?.Invoke(response);
            return true;
        }

        #endregion

        #region Sign-in, profile and session

        public Task<bool> SignUpApi(string uri, SignupRequestModel model, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            // Sign-up is the one account call sent without the Authorization header, and its uri
            // comes from the caller rather than from ApiConstants.
            return Call(HttpMethod.Post, uri, model, ct, successAction, errorAction, authorize: false);
        }

        public Task<bool> GetUserProfileApi(string userId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Get, ApiConstants.UserProfileUrl + userId, null, ct, successAction, errorAction);
        }

        public Task<bool> UpdateUserProfileApi(string userId, string jsonData, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            // jsonData is sent unchanged as the JSON body (see Send), and this call cannot be
            // cancelled.
            return Call(HttpMethod.Put, ApiConstants.UserProfileUrl + userId, jsonData, CancellationToken.None, successAction, errorAction);
        }

        public Task<bool> LogoutApi(string userId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Post, string.Format(ApiConstants.LogoutUrl, userId), null, ct, successAction, errorAction);
        }

        public Task DeleteAccountAPI(string userId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Delete, string.Format(ApiConstants.DeleteAccountUrl, userId), null, ct, successAction, errorAction);
        }

        public Task SendOtpApi(string userId, OtpRequestModel model, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Post, string.Format(ApiConstants.SendOtpUrl, userId), model, CancellationToken.None, successAction, errorAction);
        }

        public Task VerifyOtpApi(string userId, string otp, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            // The OTP is placed into the URL by the format string, and no body is sent.
            return Call(HttpMethod.Post, string.Format(ApiConstants.VerifyOtpUrl, userId, otp), null, CancellationToken.None, successAction, errorAction);
        }

        /// <summary>
        /// Uploads a JPEG and returns its URL, or null when the upload failed.
        /// </summary>
        public async Task<string> UploadProfileImageApi(string userId, byte[] image)
        {
            // No error callback is passed, so a failed upload shows only as the null result.
            var response = await Send(HttpMethod.Post, string.Format(ApiConstants.UploadFileUrl, userId), FileContent(image, "profile.jpg", "image/jpeg"), CancellationToken.None, null);
            // The JSON answer is read for "url"; the cast yields null when that key is missing.
            return response == null ? null : (string)JObject.Parse(response)["url"];
        }

        public Task GetTripIdFromLinkIdApi(string linkId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Get, string.Format(ApiConstants.GetTripIdFromLinkIdUrl, linkId), null, ct, successAction, errorAction);
        }

        /// <summary>
        /// Downloads a page and keeps it as the stored HtmlContentModel of that URL.
        /// </summary>
        public async Task GetHtmlContentApi<T>(string url, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            // Sent without the session key. The URL is stored as HtmlType, and the older copy for
            // it is deleted before saving so one row per URL remains.
            var html = await Send(HttpMethod.Get, url, null, ct, errorAction, authorize: false);
            if (html == null)
                return;
            var model = new HtmlContentModel { HtmlType = url, HtmlContent = html };
            DAO.DeleteOldHtmlContent(model);
            DAO.SaveItem(model);
        }

        #endregion

        #region Emergency contacts and helplines

        /// <summary>
        /// Replaces the local Contacts table with the user's emergency contacts.
        /// </summary>
        public async Task<bool> GetEmergencyContactsApi(string userId, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.GetEmergencyContactsUrl, userId), null, ct, errorAction);
            if (response == null)
                return false;
            // Parsing and saving run after Send has returned, outside its try block, so a
            // malformed body throws to the awaiting caller instead of reaching errorAction; the
            // same holds for every method below that parses a response.
            new ContactDao().SaveAll(JsonConvert.DeserializeObject<List<Contacts>>(response));
            return true;
        }

        public async Task<bool> PostEmergencyContactsApi(string userId, List<ContactsRequestModel> contacts, Action<ErrorModel> errorAction)
        {
            return await Send(HttpMethod.Post, string.Format(ApiConstants.PostEmergencyContactsUrl, userId), contacts, CancellationToken.None, errorAction) != null;
        }

        public async Task<bool> DeleteEmergencyContactApi(string userId, string contactNo, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Delete, string.Format(ApiConstants.DeleteEmergencyUrl, userId, contactNo), null, ct, errorAction);
            if (response == null)
                return false;
            // The local contact row is removed only after the server answered with success, so a
            // failed call leaves it in place.
            new ContactDao().DeleteItem(contactNo);
            successAction?.Invoke(response);
            return true;
        }

        /// <summary>
        /// Reads the list under nodeToParse; a helpline list replaces the Helpline table.
        /// </summary>
        public async Task<bool> HelplineApi<T>(string uri, CancellationToken ct, string nodeToParse, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, uri, null, ct, errorAction);
            if (response == null)
                return false;
            // With any T other than List<Helpline> the node is still parsed but nothing is stored;
            // only the success flag is returned.
            if (JObject.Parse(response)[nodeToParse].ToObject<T>() is List<Helpline> helplines)
                HelplineDao.SaveItem(helplines);
            return true;
        }

        #endregion

        #region Trips of the user

        public async Task<bool> CreateScheduleTripApi(string userId, TripScheduleModel tripSheduleModel, Action<ErrorModel> afterError)
        {
            return await Send(HttpMethod.Post, string.Format(ApiConstants.CreateScheduleTripUrl, userId), tripSheduleModel, CancellationToken.None, afterError) != null;
        }

        public Task EditTripScheduleApi(string userId, TripScheduleModel tripSheduleModel, Action<ErrorModel> afterError, Action<string> successAction)
        {
            return Call(HttpMethod.Put, string.Format(ApiConstants.DeleteScheduledTripUrl, userId, tripSheduleModel.Id), tripSheduleModel, CancellationToken.None, successAction, afterError);
        }

        public async Task<bool> CreateTripInstanceApi(string userId, TripInstanceModel tripInstanceModel, Action<ErrorModel> afterError)
        {
            return await Send(HttpMethod.Post, string.Format(ApiConstants.CreateTripInstanceUrl, userId), tripInstanceModel, CancellationToken.None, afterError) != null;
        }

        public async Task<bool> UpdateTripInstanceApi(string userId, TripInstanceModel tripInstanceModel, Action<ErrorModel> afterError)
        {
            // The instance URL is the create URL with "/" and the instance id appended.
            return await Send(HttpMethod.Put, string.Format(ApiConstants.CreateTripInstanceUrl, userId) + "/" + tripInstanceModel.Id, tripInstanceModel, CancellationToken.None, afterError) != null;
        }

        public Task<bool> DiscardTripApi(string userId, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            return Call(HttpMethod.Post, string.Format(ApiConstants.DiscardTripUrl, userId), null, CancellationToken.None, successAction, errorAction);
        }

        /// <summary>
        /// Uploads a trip's CSV and returns its URL, or null after reporting the error text.
        /// </summary>
        public async Task<string> UploadTripCsvFileApi(string userId, byte[] fileContent, string tripInstanceId, Action<string> afterError)
        {
            var response = await Send(HttpMethod.Post, string.Format(ApiConstants.UploadFileUrl, userId), FileContent(fileContent, tripInstanceId + ".csv", "text/csv"), CancellationToken.None, error => afterError?.Invoke(error.Message));
            return response == null ? null : (string)JObject.Parse(response)["url"];
        }

        /// <summary>
        /// Replaces the stored own trips (IsTrackeeTrip) with the completed ones on the server.
        /// </summary>
        public async Task<bool> GetTrackeeTripHistoryApi(string userId, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.GetTrackeeTripHistoryUrl, userId), null, ct, errorAction);
            if (response == null)
                return false;
            var trips = JsonConvert.DeserializeObject<List<Trip>>(response);
            // Every received trip is flagged as the user's own before the merge, since the same
            // Trip table also holds tracked people's trips saved with IsTrackeeTrip false.
            trips.ForEach(t => t.IsTrackeeTrip = true);
            // Deletes stored own trips the server no longer lists, then upserts the rest: stored
            // A,B and received B,C leaves B updated, C added and A removed. Trips with
            // IsTrackeeTrip false are not touched by the filter.
            foreach (var old in DAO.GetFilterItems<Trip>(t => t.IsTrackeeTrip && trips.All(n => n.Id != t.Id)))
                DatabaseManager.GetDBConnection().Delete(old);
            DAO.SaveAndUpdateAllItems(trips);
            return true;
        }

        #endregion

        #region Trips of the people the user tracks

        public async Task<List<ActiveTripInfo>> GetActiveTripsApi(string userId, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.ActiveTripInfoUrl, userId), null, ct, errorAction);
            // Returns null on failure and the parsed list, possibly empty, on success; nothing is
            // stored.
            return response == null ? null : JsonConvert.DeserializeObject<List<ActiveTripInfo>>(response);
        }

        /// <summary>
        /// Stores the trip's updates newer than sinceTimestamp; onTripEnded runs once the trip is over.
        /// </summary>
        public async Task GetActiveTripDetailApi(string trackeeId, string tripInstanceId, Action onTripEnded, int sinceTimestamp, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            // The timestamp goes into the query string as a plain integer.
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.ActiveTripDetailUrl, trackeeId, tripInstanceId) + "?since=" + sinceTimestamp, null, ct, errorAction);
            if (response == null)
                return;
            var result = JObject.Parse(response);
            var updates = result["updates"].ToObject<List<ActiveTripLocationUpdate>>();
            // Each update is given the trip instance id as its Id before saving, tying the rows to
            // this trip.
            updates.ForEach(u => u.Id = tripInstanceId);
            DAO.SaveAllItems(updates);
            // completed is read only after the updates are saved, so the last positions are stored
            // before onTripEnded runs.
            if ((bool)result["completed"])
                onTripEnded?.Invoke();
        }

        public async void GetTripFromTripInstanceId(string trackeeId, string tripInstanceId, Action onFail, Action<string> successAction, CancellationToken ct)
        {
            // async void, so the caller cannot await it and learns the outcome only through
            // successAction or onFail; no error details are passed on.
            if (!await Call(HttpMethod.Get, string.Format(ApiConstants.GetTripFromTripInstanceId, trackeeId, tripInstanceId), null, ct, successAction, null))
                onFail?.Invoke();
        }

        /// <summary>
        /// Replaces the stored per-trackee counts of scheduled trips.
        /// </summary>
        public async Task<bool> GetScheduledTripsCountApi(string userId, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.ScheduledTripCountUrl, userId), null, ct, errorAction);
            if (response == null)
                return false;
            // The table is cleared only after a successful response, so a failed call keeps the
            // old counts.
            DAO.ClearAll<ScheduledMergedTrip>();
            DAO.SaveAllItems(JsonConvert.DeserializeObject<List<ScheduledMergedTrip>>(response));
            return true;
        }

        /// <summary>
        /// Replaces the stored scheduled trips of one trackee (as tracker trips).
        /// </summary>
        public async Task<ServiceStatus> GetScheduledTripDetailsApi(string userId, string trackeeId, bool hasMoreRecords, long since, CancellationToken ct)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.ScheduledTripUrl, userId, trackeeId), null, ct, null);
            if (response == null)
                return ServiceStatus.Error;
            var trips = JsonConvert.DeserializeObject<List<TripScheduleModel>>(response);
            trips.ForEach(t =>
            {
                t.TrackeeId = trackeeId;
                t.IsTrackeeTrip = false;
            });
            // The trackee's stored scheduled trips are deleted before the new list is saved, so
            // trips gone from the server also disappear locally.
            DAO.DeleteTripFromTripScheduleOfTrackee(trackeeId);
            DAO.SaveAndUpdateAllItems(trips);
            return ServiceStatus.Success;
        }

        public Task ToggleTripNotificationApi(string userId, TripScheduleModel trip, bool enabled, Action<string> successAction, Action<ErrorModel> errorAction)
        {
            // enabled is written as lowercase true/false because bool.ToString would give
            // "True"/"False"; the URL uses the trip's own TrackeeId and Id.
            return Call(HttpMethod.Put, string.Format(ApiConstants.ToggleTripNotificationUrl, trip.TrackeeId, trip.Id) + "?enabled=" + (enabled ? "true" : "false"), null, CancellationToken.None, successAction, errorAction);
        }

        /// <summary>
        /// Replaces the stored per-trackee counts of completed trips.
        /// </summary>
        public async Task<bool> GetCompletedTripsApi(string userId, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.CompletedTripCountUrl, userId), null, ct, errorAction);
            if (response == null)
                return false;
            // Cleared only after a successful response, as with the scheduled counts, so a failed
            // call keeps the old rows.
            DAO.ClearAll<CompletedMergedTrip>();
            DAO.SaveAllItems(JsonConvert.DeserializeObject<List<CompletedMergedTrip>>(response));
            return true;
        }

        /// <summary>
        /// Stores one page of a trackee's completed trips ending before (or after) the anchor;
        /// RetrySuccess when the page was full, so the same pass goes on from the new anchor.
        /// </summary>
        public async Task<ServiceStatus> GetCompletedTripDetailsApi(string userId, string trackeeId, bool before, long anchor, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            // A page counts as full at 20 trips: 20 results give RetrySuccess, so the caller asks
            // again from a new anchor, while 7 give Success and end the pass.
            const int pageSize = 20;
            // before is written as lowercase true/false in the query, like the other query flags.
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.CompletedTripUrl, userId, trackeeId) + "?anchor=" + anchor + "&before=" + (before ? "true" : "false"), null, ct, errorAction);
            if (response == null)
                return ServiceStatus.Error;
            var trips = JsonConvert.DeserializeObject<List<Trip>>(response);
            trips.ForEach(t =>
            {
                t.TrackeeId = trackeeId;
                t.IsTrackeeTrip = false;
            });
            DAO.SaveAndUpdateAllItems(trips);
            return trips.Count == pageSize ? ServiceStatus.RetrySuccess : ServiceStatus.Success;
        }

        /// <summary>
        /// Reads a trip's data file (CSV lines as TrackingUpdate writes them) as its locations.
        /// </summary>
        public async Task<List<TripLocation>> GetLocationFromCsvApi(string fileUrl)
        {
            // Surrounding double quotes are trimmed so a JSON-quoted URL still works, and the file
            // is fetched without the session key. A failure yields an empty list, not null, and
            // reports no error.
            var csv = await Send(HttpMethod.Get, fileUrl.Trim('"'), null, CancellationToken.None, null, authorize: false);
            var locations = new List<TripLocation>();
            if (csv == null)
                return locations;
            foreach (var line in csv.Split('\n'))
            {
                var columns = line.Split(',');
                // Columns 7 and 8 (zero-based) are latitude and longitude. Lines with fewer than
                // nine columns or unparsable numbers, such as the empty line after a final
                // newline, are skipped. InvariantCulture keeps "12.5" readable on devices whose
                // locale uses a decimal comma.
                if (columns.Length > 8 && float.TryParse(columns[7], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var lat)
                    && float.TryParse(columns[8], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var lng))
                    locations.Add(new TripLocation { Location = new[] { lat, lng } });
            }
            return locations;
        }

        #endregion

        #region Notifications

        /// <summary>
        /// Stores the notifications newer than sinceCreatedAt; HasMoreResults when more remain.
        /// </summary>
        public async Task<ServiceStatus> GetNotificationListApi(string userId, bool hasMoreRecords, long sinceCreatedAt, CancellationToken ct, Action<ErrorModel> errorAction)
        {
            var response = await Send(HttpMethod.Get, string.Format(ApiConstants.GetUsersNotificationListUrl, userId) + "?since=" + sinceCreatedAt + "&hasMore=" + (hasMoreRecords ? "true" : "false"), null, ct, errorAction);
            if (response == null)
                return ServiceStatus.Error;
            var result = JObject.Parse(response);
            var received = result["notifications"].ToObject<List<NotificationModel>>();
            // Stored rows are indexed by Id so each received notification finds its stored copy in
            // one lookup.
            var stored = DAO.GetItems<NotificationModel>().ToDictionary(n => n.Id);
            // A notification already marked read here stays read.
            received.ForEach(n => n.ReadStatus |= stored.TryGetValue(n.Id, out var old) && old.ReadStatus);
            DAO.SaveAndUpdateAllItems(received);
            // hasMore comes from the server's answer; on HasMoreResults the caller decides whether
            // to request again.
            return (bool)result["hasMore"] ? ServiceStatus.HasMoreResults : ServiceStatus.Success;
        }

        public async Task<bool> MarkNotificationAsReadApi(string userId, List<string> notificationIds, Action<ErrorModel> errorAction)
        {
            // The id list is serialized as a JSON array body.
            return await Send(HttpMethod.Post, string.Format(ApiConstants.MarkNotificationAsReadUrl, userId), notificationIds, CancellationToken.None, errorAction) != null;
        }

        #endregion
    }
}
