/*
 * Sends location tracking updates to an Azure IoT Hub over HTTP, with at most one message in
 * flight. UpdateToIotHub saves every update locally, then queues it unless it is status-less and
 * arrives within 4 seconds of the last queued one. SendToIOT takes the pending update or dequeues
 * the next, serializes it to JSON and sends it, then calls itself again to drain the queue. At
 * intervals of more than two minutes, a status-less update first gets a reverse-geocoded "Current
 * Location" status. Setting IS_TRIP_STOPPED halts sending.
 */
using System;
using Microsoft.Azure.Devices.Client;
using Newtonsoft.Json;
using System.Text;
using System.Threading.Tasks;
using EmergencyApp.Utils;
using EmergencyApp.PCL;
using Android.Content;
using System.Collections.Generic;
using EmergencyApp.Droid;
using Android.Hardware;

namespace EmergencyApp
{
    public class LocationTrackerIot
    {
        /// <summary>
        /// Created once with symmetric-key device authentication and the HTTP transport, and shared
        /// by every send.
        /// </summary>
        DeviceClient deviceClient;
        string iotHubUri = ApiConstants.IotUri;
        /// <summary>
        /// Filled by UpdateToIotHub and drained one item per SendToIOT pass.
        /// </summary>
        private Queue<TrackingUpdate> q = new Queue<TrackingUpdate>();
        DateTime previousTime;
        /// <summary>
        /// The update being sent; cleared only after a successful send, so a failed one stays here
        /// and is retried before anything new is dequeued.
        /// </summary>
        TrackingUpdate lastTrackingUpdateModel = null;
        /// <summary>
        /// Set on the first send and on each geocoded send; lastDateTimeForCommentry records when,
        /// which drives the two-minute address interval.
        /// </summary>
        TrackingUpdate lastCurrentLocationForComentry = null;
        DateTime lastDateTimeForCommentry;
        Context context;
        /// <summary>
        /// True while a send is in flight; SendToIOT returns at once while it is set, so
        /// overlapping calls cannot send twice.
        /// </summary>
        bool isSendIotCalled = false;
        /// <summary>
        /// Once true, SendToIOT returns immediately and queued updates stay unsent.
        /// </summary>
        public bool IS_TRIP_STOPPED;
        public LocationTrackerIot(string deviceId, string deviceKey, Context context)
        {
            deviceClient = DeviceClient.Create(iotHubUri, new DeviceAuthenticationWithRegistrySymmetricKey(deviceId, deviceKey), TransportType.Http1);
            this.context = context;
        }

        public async Task UpdateToIotHub(TrackingUpdate trackingUpdate)
        {
            //saving in database
            TripInstanceUpdateDao.SaveItem(trackingUpdate);
            // Updates at 0s, 2s and 5s with no status queue only the 0s and 5s ones, since
            // previousTime moves only when an update is queued; any update with a status always
            // passes.
            if (DateTime.Now.Subtract(previousTime).TotalSeconds < 4 && string.IsNullOrWhiteSpace(trackingUpdate.Status))
            {
                return;
            }
            previousTime = DateTime.Now;
            q.Enqueue(trackingUpdate);

            // Offline updates accumulate in the queue and all go out on a later call made while
            // connected, through the recursive drain.
            if (ConnectivityService.IsConnected)
            {
                SendToIOT();
            }
        }

        private async void SendToIOT()
        {
            if (isSendIotCalled || IS_TRIP_STOPPED)
            {
                return;
            }
            // Empty queue with nothing pending ends the drain.
            if (lastTrackingUpdateModel == null)
            {
                //check if there is any upadate of location.. might be the situation when iot is error
                if (q.Count == 0)
                {
                    return;
                }
                lastTrackingUpdateModel = q.Dequeue();
            }

            try
            {
                // The first send goes out unchanged and starts the two-minute address interval.
                if (lastCurrentLocationForComentry == null)
                {
                    lastCurrentLocationForComentry = lastTrackingUpdateModel;
                    lastDateTimeForCommentry = DateTime.Now;
                    isSendIotCalled = true;
                    string json = JsonConvert.SerializeObject(lastTrackingUpdateModel);
                    var message = new Microsoft.Azure.Devices.Client.Message(Encoding.UTF8.GetBytes(json));
                    await deviceClient.SendEventAsync(message);
                    lastTrackingUpdateModel = null;
                    isSendIotCalled = false;
                    // Recursing sends the next queued update, one per pass, until the queue is
                    // empty.
                    SendToIOT();
                }
                else if (DateTime.Now.Subtract(lastDateTimeForCommentry).TotalMinutes > 2 && string.IsNullOrWhiteSpace(lastTrackingUpdateModel.Status))
                {
                    // get address and send to iot hub
                    isSendIotCalled = true;
                    // Reached when more than two minutes have passed since the last
                    // address-bearing send and the update has no status; the flag stays set until
                    // the lookup's callback finishes, blocking other sends meanwhile.
                    GeoLocationUtil.GetReversGeoLocation(lastTrackingUpdateModel.Location[0], lastTrackingUpdateModel.Location[1], async (address) =>
                        {

                            // Without an address the update is still sent status-less, and the
                            // interval still restarts.
                            if (!string.IsNullOrWhiteSpace(address))
                            {
                                var currentLocation = "Current Location : ";
                                currentLocation += address;
                                lastTrackingUpdateModel.Status = currentLocation;
                                Logger.DebugLog(currentLocation);
                            }
                            lastCurrentLocationForComentry = lastTrackingUpdateModel;
                            lastDateTimeForCommentry = DateTime.Now;
                            string json = JsonConvert.SerializeObject(lastTrackingUpdateModel);
                            var message = new Microsoft.Azure.Devices.Client.Message(Encoding.UTF8.GetBytes(json));
                            try
                            {
                                await deviceClient.SendEventAsync(message);
                            }
                            catch (Exception ex)
                            {
                                // Failure clears the flag but keeps lastTrackingUpdateModel, so
                                // the next SendToIOT call retries it.
                                Logger.DebugLog("IOT Exception: " + ex.Message);
                                isSendIotCalled = false;
                                return;
                            }
                            lastTrackingUpdateModel = null;
                            isSendIotCalled = false;
                            SendToIOT();
                        });
                }
				else
				{
					// Ordinary send: no address lookup, and the two-minute interval is not
					// restarted.
					isSendIotCalled = true;
					string json = JsonConvert.SerializeObject(lastTrackingUpdateModel);
					Logger.DebugLog("Iot message----> " + json);
					var message = new Microsoft.Azure.Devices.Client.Message(Encoding.UTF8.GetBytes(json));
					await deviceClient.SendEventAsync(message);
					lastTrackingUpdateModel = null;
					isSendIotCalled = false;
					SendToIOT();
				}
            }
            catch (Exception ex)
            {
                Logger.DebugLog("IOT Exception: " + ex.Message);
                Console.WriteLine(ex.Message);
                // lastTrackingUpdateModel is left set, so this update is the first retried.
                isSendIotCalled = false;
            }
            catch
            {
            }
        }
    }
}
