/*
 * Runs the SOS screen: a ten-second audible countdown that, unless cancelled, texts every stored
 * emergency contact with the user's message and a map link, then phones them one after another.
 * OnCreateView builds the UI and starts the countdown on a Handler, and OnPause cancels it and
 * releases the sound. OnResume and OnPause register and remove a local receiver that keeps the
 * connection icon current. SendSMSToAll is reached from the countdown's end or from the send
 * button. It waits for a location and drives the calls through a phone-state receiver until the
 * success fragment is loaded.
 */
using System;
using Android.Media;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using System.Linq;
using EmergencyApp.PCL;
using System.Collections;
using Android.Content;
using EmergencyApp.Utils;
using Android.Locations;
using EmergencyApp.LocationTracking;
using Android.Support.V4.Content;

namespace EmergencyApp
{
    public class SosFragment : AbstractFragment
    {

        /// <summary>
        /// Seconds left in the countdown; the value -1 means it has run out.
        /// </summary>
        int counter = 10;
        Handler handler = new Handler();
        MediaPlayer player;
        Button btnSendNow, btnCancel;
        ImageView imgCancel;
        TextView txtCounter;
        View view;
        ImageView imgConnectNext;
        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A view kept from an earlier call is detached from its old parent before a new one is
            // inflated.
            if (view != null)
            {
                var parent = view.Parent as ViewGroup;
                if (parent != null)
                {
                    parent.RemoveView(view);
                }
            }
            try
            {
                view = inflater.Inflate(Resource.Layout.SosLayout, container, false);
            }
            catch (Exception e)
            {
                Logger.DebugLog("SOSFragment" + e.StackTrace);
            }
            SetToolBar(view);
            InitUI(view);
            SetListeners();

            player = MediaPlayer.Create(Activity, Resource.Raw.crystal);
            // Reset on every view creation, so a returning user gets the full countdown again.
            counter = 10;
            DecrementCounterAndDisplay();

            return view;
        }

        void SetToolBar(View view)
        {
            var toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);

            View action_bar_view = View.Inflate(Activity, Resource.Layout.ActionBarWithTitleImage, null);

            TextView tv = action_bar_view.FindViewById<TextView>(Resource.Id.tvToolbarTitle);
            tv.SetText(Resource.String.str_sos_and_call);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, action_bar_view);
        }

        void InitUI(View view)
        {
            txtCounter = view.FindViewById<TextView>(Resource.Id.txtCounter);
            btnSendNow = view.FindViewById<Button>(Resource.Id.btnSendNow);
            btnCancel = view.FindViewById<Button>(Resource.Id.btnCancel);
            imgCancel = view.FindViewById<ImageView>(Resource.Id.imgCancel);
            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        public override void OnResume()
        {
            base.OnResume();
            if (localCnsConnectionChangeReceiver == null)
            {
                // The receiver is created once and reused across resume and pause cycles. It calls
                // updateConnectionIcon on each broadcast.
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }
            // Refresh right away, so the icon is correct even before any broadcast arrives.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            // Clearing every pending callback stops the countdown, so no SMS goes out while the
            // fragment is paused. The player is also released and set to null.
            handler.RemoveCallbacksAndMessages(null);
            if (player != null)
            {
                player.Stop();
                player.Release();
                player = null;
            }

            if (localCnsConnectionChangeReceiver != null)
            {
                // Any exception from unregistering is ignored, so pausing always continues.
                try
                {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
                {

                }
            }
            base.OnPause();
        }

        void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        void SetListeners()
        {
            btnSendNow.Click += (sender, e) =>
            {
                SendSMSToAll();
            };

            btnCancel.Click += (sender, e) =>
            {
                if ((LandingActivityNew)Activity != null)
                {
                    ((LandingActivityNew)Activity).OnBackPressed();
                }
            };

            imgCancel.Click += (sender, e) =>
            {
                if ((LandingActivityNew)Activity != null)
                {
                    ((LandingActivityNew)Activity).OnBackPressed();
                }
            };
        }

        /// <summary>
        /// Each tick shows the current value, then decrements it, plays the sound and schedules
        /// itself one second later. Starting from 10, it shows 10 down to 0 over eleven ticks, and
        /// the tick after 0 finds -1 and sends.
        /// </summary>
        void DecrementCounterAndDisplay()
        {
            if (counter == -1)
            {
                SendSMSToAll();
                return;
            }
            txtCounter.Text = (counter--).ToString();
            player.Start();
            handler.PostDelayed(DecrementCounterAndDisplay, 1000);
        }

        void SendSMSToAll()
        {
            // Cancelling pending ticks first keeps the countdown from triggering a second send
            // after the button was pressed.
            handler.RemoveCallbacksAndMessages(null);
            if (player != null)
            {
                player.Stop();
            }
            Queue phoneNumbers = new Queue();

            var context = (LandingActivityNew)Activity;

            JObject userProfile = JObject.Parse(SharedPrefsUtils.GetUserProfile(Activity));

            // First and last names are joined with no separator.
            string name = userProfile["firstName"].ToString() + userProfile["lastName"].ToString();
            string emergencyMessage = userProfile["emergencyText"].ToString();
            // This placeholder stays in the message when no usable location is returned.
            string latLong = "..";

            var emergencyContacts = DAO.GetItems<EmergencyApp.PCL.Contacts>();

            // With no stored contacts, nothing is sent and no call is made.
            if (emergencyContacts.Any())
            {
                CurrentLocationUtil.GetCurrentLocation(Activity, obj =>
                {
                    if (obj != null && obj.Latitude != 0 && obj.Longitude != 0)
                    {
                        latLong = string.Format("https://maps.google.com/?q={0},{1}", obj.Latitude, obj.Longitude);
                    }
                    string messageSent = string.Empty;
                    foreach (var item in emergencyContacts)
                    {
                        phoneNumbers.Enqueue(item.ContactNo);
                        // Each text reads as the name, a > sign, the emergency text, and then the
                        // location link or placeholder.
                        ShareUtils.SendMessageToNumber(context, item.ContactNo, string.Format("{0} > {1} {2}", name, emergencyMessage, latLong));
                        messageSent += string.Format("SMS sent to {0}\n", item.ContactNo);
                    }
                    // Shows one toast listing every number texted, then dials the first queued
                    // number. The remaining numbers wait for the receiver below.
                    Toast.MakeText(Activity, messageSent.Trim(), ToastLength.Long).Show();
                    // start the call
                    ShareUtils.CallToNumber(context, phoneNumbers.Dequeue().ToString());

                    CallReceiver callReceiver = new CallReceiver();
                    callReceiver.onReceive += (Intent intent) =>
                    {
                        // An idle state means no call is active, so the next queued number is
                        // dialled. Once the queue is empty, the receiver removes itself and the
                        // success fragment is shown on the UI thread.
                        if (intent.Extras.GetString("state").Equals(TelephonyManager.ExtraStateIdle))
                        {
                            if (phoneNumbers.Count > 0)
                            {
                                string number1 = phoneNumbers.Dequeue().ToString();
                                ShareUtils.CallToNumber(context, number1);
                                Toast.MakeText(context, string.Format("Calling {0}", number1), ToastLength.Long).Show();
                            }
                            else
                            {
                                context.UnregisterReceiver(callReceiver);
                                context.RunOnUiThread(() =>
                                {
                                    context.LoadSosSuccessFragment();
                                });

                            }
                        }
                    };
                    // Registered after the first call is placed, so the receiver reacts to
                    // phone-state changes from that call onward.
                    context.RegisterReceiver(callReceiver, new IntentFilter("android.intent.action.PHONE_STATE"));
                });
            }
        }
    }
}
