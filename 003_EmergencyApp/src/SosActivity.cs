/*
 * Runs an SOS countdown that plays a warning sound at full volume through the speaker, then texts
 * and calls every saved emergency contact. OnCreate starts a location lookup, switches audio to
 * speakerphone in a communication mode and schedules DecrementCounterAndDisplay, which ticks once
 * a second until the count runs out or the user taps send. SendSMSToAll sends at once, or waits
 * one interval timer for a fix when a provider is on but no location exists yet. SendSms texts
 * every contact, then calls them one by one; each call after the first starts when the phone goes
 * idle, and an empty queue opens the success screen. OnDestroy undoes the audio changes and
 * releases the player and receivers.
 */
using System;
using Android.App;
using Android.OS;
using System.Timers;
using Android.Widget;
using EmergencyApp.Utils;
using Android.Media;
using Android.Locations;
using EmergencyApp.ShowNearBy;
using System.Linq;
using System.Collections.Generic;
using Android.Support.V4.Content;
using Android.Content;
using EmergencyApp.LocationTracking;
using Newtonsoft.Json.Linq;
using System.Collections;
using Android.Telephony;
using Android.Views;

namespace EmergencyApp
{
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class SosActivity : AbstractActivity
    {
        /// <summary>
        /// Countdown value: 10 through 0 are shown, and the tick that finds -1 sends.
        /// </summary>
        int counter = 10;
        Handler handler = new Handler();
        MediaPlayer player;

        Button btnSendNow, btnCancel;
        TextView txtCounter;

        /// <summary>
        /// Exists only while waiting for a first location fix; when it elapses, the message goes
        /// out with whatever location is known by then.
        /// </summary>
        System.Timers.Timer sosGpsIntervalTimer;
        /// <summary>
        /// Set by SendSms so texts and calls go out only once, whichever of the send button, the
        /// countdown or the timer gets there first.
        /// </summary>
        bool calledSendSms;
        /// <summary>
        /// Filled by reverse geocoding the first fix, and appended to the message when not blank.
        /// </summary>
        string address;
        /// <summary>
        /// First non-null fix; SetLocation never replaces it once it is set.
        /// </summary>
        Location Location;
        AudioManager mAudioManager;
        ConnectNextLocationBroadcastReceiver connectNextLocationBroadcastReceiver;

        bool oldSpeakerPhoneOn;
        /// <summary>
        /// Saved so OnDestroy can put the audio mode back.
        /// </summary>
        Mode oldAudioMode;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SosLayout);
            // Starting the lookup before the countdown gives a fix the whole countdown to arrive.
            getGpsLocation();
            SetToolBar();
            InitUI();
            SetListeners();
            mAudioManager = (AudioManager)ApplicationContext.GetSystemService(Context.AudioService);
            oldSpeakerPhoneOn = mAudioManager.SpeakerphoneOn;
            oldAudioMode = mAudioManager.Mode;
            if (!mAudioManager.SpeakerphoneOn)
            {
                mAudioManager.SpeakerphoneOn = true;
            }
            // API 21 and later use the communication mode; older versions fall back to the in-call
            // mode.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                mAudioManager.Mode = Mode.InCommunication;
            }
            else
            {
                mAudioManager.Mode = Mode.InCall;
            }
            // The music stream is forced to maximum volume and focus is requested so the warning
            // sound is heard; both are repeated on every tick.
            mAudioManager.SetStreamVolume(Stream.Music, mAudioManager.GetStreamMaxVolume(Stream.Music), 0);
            mAudioManager.RequestAudioFocus(null, Stream.Music, AudioFocus.Gain);
            player = MediaPlayer.Create(this, Resource.Raw.sos_warning_sound);
            // The first tick runs half a second after creation.
            handler.PostDelayed(DecrementCounterAndDisplay, 500);
        }

        /// <summary>
        /// Also stops any pending wait for a location fix when the screen finishes.
        /// </summary>
        public override void Finish()
        {
            base.Finish();
            StopSosGpsIntervalTimer();
        }

        /// <summary>
        /// Does nothing when no timer exists. Otherwise it stops, disposes and clears the timer, so
        /// StartSosGpsIntervalTimer can create a new one later.
        /// </summary>
        private void StopSosGpsIntervalTimer()
        {
            if (sosGpsIntervalTimer == null)
                return;
            sosGpsIntervalTimer.Elapsed -= (object sender, ElapsedEventArgs e) => SosGpsIntervalElapsed(sender, e);
            sosGpsIntervalTimer.Stop();
            sosGpsIntervalTimer.Dispose();
            sosGpsIntervalTimer = null;
        }

        /// <summary>
        /// Does nothing while a timer exists, so repeated sends share one wait of
        /// ApiConstants.SosGpsInterval milliseconds.
        /// </summary>
        private void StartSosGpsIntervalTimer()
        {
            if (sosGpsIntervalTimer != null)
                return;
            sosGpsIntervalTimer = new System.Timers.Timer(PCL.ApiConstants.SosGpsInterval);
            sosGpsIntervalTimer.Elapsed += (object sender, ElapsedEventArgs e) => SosGpsIntervalElapsed(sender, e);
            sosGpsIntervalTimer.Start();
        }

        /// <summary>
        /// Runs on a timer thread and stops the timer first so it does not repeat. It builds the
        /// message from the profile and whatever location exists by then, then hops to the UI
        /// thread, where calledSendSms is checked again before SendSms.
        /// </summary>
        private void SosGpsIntervalElapsed(object sender, ElapsedEventArgs e)
        {
            StopSosGpsIntervalTimer();
            var emergencyContacts = PCL.DAO.GetItems<PCL.Contacts>();
            if (emergencyContacts.Any())
            {
                System.Collections.Queue phoneNumbers = new System.Collections.Queue();
                SosActivity context = this;
                // The stored user profile must be JSON with firstName, lastName and emergencyText.
                JObject profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(this));
                string name = profile["firstName"].ToString() + profile["lastName"].ToString();
                string emergencyMessage = profile["emergencyText"].ToString();
                string latLong = "";
                // A zero latitude or longitude counts as no fix, so the map link is left out;
                // coordinates are rounded to four decimals, e.g. 12.971598 becomes 12.9716.
                if (Location != null && Location.Latitude != 0 && Location.Longitude != 0)
                {
                    latLong = string.Format("\nLink - https://maps.google.com/?q={0}%2c{1}", Math.Round(Location.Latitude, 4), Math.Round(Location.Longitude, 4));
                }

                RunOnUiThread(() =>
                {
                    if (!calledSendSms)
                    {
                        SendSms(phoneNumbers, context, name, emergencyMessage, latLong, emergencyContacts);
                    }
                }); 
            }
        }

        private void InitUI()
        {
            txtCounter = (TextView)FindViewById(Resource.Id.dmTextView1);
            btnSendNow = (Button)FindViewById(Resource.Id.btnSendNow);
            btnCancel = (Button)FindViewById(Resource.Id.btnCancel);
        }

        private void SetListeners()
        {
            btnSendNow.Click += delegate
            {
                SendSMSToAll();
            };

            btnCancel.Click += delegate
            {
                FinishActivity();
            };
        }

        /// <summary>
        /// Pending ticks are cancelled before the player is released, since a tick calls Start on
        /// it.
        /// </summary>
        protected override void OnDestroy()
        {
            handler.RemoveCallbacksAndMessages(null);
            if (player != null)
            {
                player.Stop();
                player.Release();
                player = null;
            }

            //disable speaker when done.
            mAudioManager.Mode = oldAudioMode;
            mAudioManager.SpeakerphoneOn = false;
            mAudioManager.AbandonAudioFocus(null);
            if (connectNextLocationBroadcastReceiver != null)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(connectNextLocationBroadcastReceiver);
            }
            base.OnDestroy();
        }

        private void SetToolBar()
        {
            var toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.actionabr);
            SetSupportActionBar(toolBar);

            var customActionBar = View.Inflate(this, Resource.Layout.actionbar_title, null);
            var title = customActionBar.FindViewById<TextView>(Resource.Id.actionbar_title);
            title.SetText(Resource.String.SOS_Activity_Title);
            SetMyActionBar(this, customActionBar);
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            int id = item.ItemId;
            switch (id)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return true;
        }

        /// <summary>
        /// While the counter is 0 or more, each tick replays the sound if focus is granted, shows
        /// the value, decrements it and schedules the next tick. Starting from 10 with the first
        /// tick at 0.5 s, the value 0 shows at 10.5 s and the send fires at about 11.5 s.
        /// </summary>
        private void DecrementCounterAndDisplay()
        {
            if (counter == -1)
            {
                SendSMSToAll();
            }
            else
            {
                mAudioManager.SetStreamVolume(Stream.Music, mAudioManager.GetStreamMaxVolume(Stream.Music), 0);
                if (mAudioManager.RequestAudioFocus(null, Stream.Music, AudioFocus.Gain) == AudioFocusRequest.Granted)
                {
                    player.Start();
                }
                FindViewById<TextView>(Resource.Id.dmTextView1).Text = (counter--) + "";
                handler.PostDelayed(DecrementCounterAndDisplay, 1000);
            }
        }

        /// <summary>
        /// Stops the countdown and the sound before anything else, so the countdown cannot fire
        /// again after a manual send. Without a ready SIM it shows an alert and gives up without
        /// retrying.
        /// </summary>
        private void SendSMSToAll()
        {
            if (handler != null)
            {
                handler.RemoveCallbacksAndMessages(null);
            }
            player?.Stop();

            TelephonyManager mgr = (TelephonyManager)GetSystemService(Context.TelephonyService);
            if (mgr.SimState != SimState.Ready)
            {
                Alert.Show(this, "Your sim is not active");
                return;
            }
            System.Collections.Queue phoneNumbers = new System.Collections.Queue();
            SosActivity context = this;
            JObject profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(this));
            string name = profile["firstName"].ToString() + profile["lastName"].ToString();
            string emergencyMessage = profile["emergencyText"].ToString();
            string latLong = "";
            var emergencyContacts = PCL.DAO.GetItems<PCL.Contacts>();
            // Nothing is sent when there are no saved emergency contacts.
            if (emergencyContacts.Any())
            {

                // With no fix and both GPS and network providers off, the message goes out at once
                // without a link. If either provider is on, the interval timer gives a fix time to
                // arrive.
                if (Location == null)
                {
                    LocationManager locationManager = (LocationManager)GetSystemService(Context.LocationService);
                    if (!locationManager.IsProviderEnabled(LocationManager.GpsProvider) && !locationManager.IsProviderEnabled(LocationManager.NetworkProvider))
                    {
                        if (!calledSendSms)
                        {
                            SendSms(phoneNumbers, context, name, emergencyMessage, latLong, emergencyContacts);
                        }
                    }
                    else if (!calledSendSms)
                    {
                        StartSosGpsIntervalTimer();
                    }
                }
                else
                {
                    if (Location.Latitude != 0 && Location.Longitude != 0)
                    {
                        latLong = string.Format("\nLink - https://maps.google.com/?q={0}%2c{1}", Math.Round(Location.Latitude, 4), Math.Round(Location.Longitude, 4));
                    }
                    if (!calledSendSms)
                    {
                        SendSms(phoneNumbers, context, name, emergencyMessage, latLong, emergencyContacts);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the send as done, texts every contact and shows one toast listing the numbers,
        /// then calls them in order. emergencyContacts must not be empty, because the first queued
        /// number is dequeued and called unconditionally; both callers check this.
        /// </summary>
        private void SendSms(System.Collections.Queue phoneNumbers, SosActivity context, string name,
            string emergencyMessage, string latLong, List<PCL.Contacts> emergencyContacts)
        {
            calledSendSms = true;
            string smsMessages = string.Empty;
            // The message text and link are joined by a space, and the address line is added after
            // them when known.
            string messageToSend = $"{emergencyMessage} {latLong}";
            if (!string.IsNullOrWhiteSpace(address))
            {
                messageToSend += "\nAddress - " + address;
            }

            foreach (PCL.Contacts contact in emergencyContacts)
            {
                phoneNumbers.Enqueue(contact.ContactNo);
                ShareUtils.SendMessageToNumber(context, contact.ContactNo, messageToSend);
                smsMessages += string.Format("SMS sent to {0}\n", contact.ContactNo);
            }
            Toast.MakeText(this, smsMessages.Trim(), ToastLength.Long).Show();

            CallReceiver receiver = new CallReceiver();
            receiver.onReceive += (Intent intent) =>
            {
                // Only a change to the idle state, when a call has just ended, moves the queue on,
                // and only if the intent carries an incoming-number extra. Each such event calls
                // the next number after 3 seconds. When the queue is empty, the receiver
                // unregisters itself and the success activity opens.
                if (intent.Extras.GetString(TelephonyManager.ExtraState).Equals(TelephonyManager.ExtraStateIdle))
                {
                    string number = intent.Extras.GetString(TelephonyManager.ExtraIncomingNumber);
                    var callState = ((TelephonyManager)context.GetSystemService(Context.TelephonyService)).CallState;

                    if (number == null)
                        return;
                    Logger.DebugLog("ExtraNumber :- " + number);
                    Logger.DebugLog("extra" + intent.Extras);

                    if (phoneNumbers.Count > 0)
                    {
                        string phNumber = phoneNumbers.Dequeue().ToString();
                        Toast.MakeText(context, string.Format("Calling {0}", phNumber), ToastLength.Long).Show();
                        new Handler().PostDelayed(() =>
                        {
                            Logger.DebugLog("Before attempting call: " + phNumber);
                            ShareUtils.CallToNumber(context, phNumber);
                            Logger.DebugLog("After attempting call: " + phNumber);
                        }, 3000); 
                    }
                    else
                    {
                        context.UnregisterReceiver(receiver);
                        AbstractActivity.SwitchToActivity(context, typeof(SosSuccessActivity), null);
                    }
                }
            };
            context.RegisterReceiver(receiver, new IntentFilter(TelephonyManager.ActionPhoneStateChanged));
            ShareUtils.CallToNumber(context, phoneNumbers.Dequeue().ToString());
        }

        /// <summary>
        /// Two sources feed SetLocation, a CurrentLocationUtil callback and a local broadcast
        /// receiver; the first non-null location to arrive is the one kept.
        /// </summary>
        private void getGpsLocation()
        {
            CurrentLocationUtil.GetCurrentLocation(this, (Location obj) =>
            {
                SetLocation(obj);
            });
            connectNextLocationBroadcastReceiver = new ConnectNextLocationBroadcastReceiver(OnConnectNextLocationChanged);
            var lbManaget = LocalBroadcastManager.GetInstance(this);
            lbManaget.RegisterReceiver(connectNextLocationBroadcastReceiver, new IntentFilter("com.renrenia.location.connectnext.location.broadcast"));
        }

        /// <summary>
        /// Ignores null; after the first real location it unregisters itself so later broadcasts
        /// are not received.
        /// </summary>
        private void OnConnectNextLocationChanged(Location location)
        {
            if (location == null)
                return;
            SetLocation(location);

            if (connectNextLocationBroadcastReceiver != null)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(connectNextLocationBroadcastReceiver);
                connectNextLocationBroadcastReceiver = null;
            }
        }

        /// <summary>
        /// Keeps only the first non-null location and starts one reverse-geocode lookup for it;
        /// later calls change nothing.
        /// </summary>
        private void SetLocation(Location location)
        {
            if (Location == null)
            {
                Location = location;
                if (Location == null)
                    return;
                GeoLocationUtil.GetReversGeoLocation((float)Location.Latitude, (float)Location.Longitude, addressGotFromLocation);
            }
        }

        /// <summary>
        /// A blank result keeps whatever address was already stored.
        /// </summary>
        private void addressGotFromLocation(string addressString)
        {
            if (!string.IsNullOrWhiteSpace(addressString))
            {
                address = addressString;
            }
        }
    }
}
