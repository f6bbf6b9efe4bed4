/*
 * Declares the asynchronous REST operations the app relies on: sign-up, helpline lookup, user
 * profile read and update, trip instance and trip schedule creation, trip CSV upload, logout and
 * emergency contact deletion. Most calls return a Task<bool> and hand success text or an
 * ErrorModel to caller-supplied callbacks.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using EmergencyApp.PCL.model;

namespace EmergencyApp.PCL
{
    public interface IRestService
    {
        Task<bool> SignUpApi(string uri, SignupRequestModel model, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction);
        /// <summary>
        /// Generic over T. The caller names the JSON node to parse and receives no success
        /// callback, only the bool result.
        /// </summary>
        Task<bool> HelplineApi<T>(string uri, CancellationToken ct, string nodeToParse, Action<ErrorModel> errorAction);
        Task<bool> GetUserProfileApi(string userId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction);
        /// <summary>
        /// Sends a raw JSON string instead of a model and takes no CancellationToken.
        /// </summary>
        Task<bool> UpdateUserProfileApi(string uri, string jsonData, Action<string> successAction, Action<ErrorModel> errorAction);
        /// <summary>
        /// Trip calls like this one take only an error callback, so the bool result carries the
        /// outcome.
        /// </summary>
        Task<bool> CreateTripInstanceApi(string userId, TripInstanceModel tripInstanceModel, Action<ErrorModel> afterError);
        Task<bool> LogoutApi(string userId, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction);
        Task<bool> CreateScheduleTripApi(string userId, TripScheduleModel tripSheduleModel, Action<ErrorModel> afterError);
        /// <summary>
        /// The byte array carries the file contents; errors arrive as a plain string.
        /// </summary>
        Task<string> UploadTripCsvFileApi(string userId, byte[] fileContent, string tripInstanceId, Action<string> afterError);
        Task<bool> UpdateTripInstanceApi(string userId, TripInstanceModel tripInstanceModel, Action<ErrorModel> afterError);
        Task<bool> DeleteEmergencyContactApi(string userId, string contactNo, CancellationToken ct, Action<string> successAction, Action<ErrorModel> errorAction);
    }
}
