/*
 * Lets the user pick the contacts who will track them, in one of four modes read from the fragment
 * arguments: saving emergency contacts, creating a trip, rescheduling a trip, or updating a trip.
 * OnCreateView inflates the layout, then sets up the toolbar, the grid, the starting contact list
 * and the bottom button, in that order. The trackers list is shared by reference with
 * TrackerAdapter, which calls back into this fragment through ICallbackInterface to add or delete
 * contacts. The button either posts the contacts to the server, or copies them into the trip model
 * and creates or edits the trip. While resumed, a local broadcast receiver keeps the connection
 * icon in step with the stored connection flag.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Renrenia.Location.ConnectNext;
using EmergencyApp.PCL;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EmergencyApp
{
    public class AddTrackersFragment : AbstractFragment, TrackerAdapter.ICallbackInterface
    {
        View view;
        /// <summary>
        /// Mode string taken from the "action" argument. It picks the title, the starting contacts,
        /// the button label and handler, and whether a deletion needs confirmation. The branches
        /// test for "Save Contacts", "Create Trip", "Update Trip" and "Reschedule Trip".
        /// </summary>
        string action;
        /// <summary>
        /// Same list object the adapter displays, so any change here needs a Notify call on the
        /// adapter. Contacts are always inserted at Count - 1, before the last element, so whatever
        /// entry ends the list stays at the end.
        /// </summary>
        List<TrackerContactInfo> trackers = new List<TrackerContactInfo>();
        Button btnStartTracking;
        RecyclerView recyclerView;
        TrackerAdapter trackerAdapter;
        Dialog networkDialog;
        /// <summary>
        /// Contacts read from local storage when the list is seeded. DeleteEmergencyContact checks
        /// a tile against these to decide whether the deletion must go to the server.
        /// </summary>
        List<EmergencyApp.PCL.Contacts> offlineContacts = new List<EmergencyApp.PCL.Contacts>();
        /// <summary>
        /// Handed to PostContactsAPI as its argument, which assigns it back to this field and
        /// refills it on each call.
        /// </summary>
        List<EmergencyApp.PCL.ContactsRequestModel> requestModel = new List<EmergencyApp.PCL.ContactsRequestModel>();
        ContactDao contactsDb = new ContactDao();
        /// <summary>
        /// Trip read from the "tripScheduleModel" argument JSON. Edit and reschedule seed the list
        /// from it, and HandleTrackersForCreateTrip writes the chosen trackers back into it before
        /// sending it.
        /// </summary>
        EmergencyApp.PCL.TripScheduleModel tripScheduleModel;
        /// <summary>
        /// Set when the add tile is tapped and cleared by a delayed handler one second later, so
        /// taps within that second are ignored.
        /// </summary>
        bool isOnAddcontactclicked;
        ImageView imgConnectNext;
        EmergencyApp.LocationTracking.LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (Arguments != null && !Arguments.IsEmpty)
            {
                string _action = Arguments.GetString("action");
                if (!TextUtils.IsEmpty(_action))
                {
                    action = _action;
                }

                string _tripScheduleModel = Arguments.GetString("tripScheduleModel");
                if (!TextUtils.IsEmpty(_tripScheduleModel))
                {
                    tripScheduleModel = Newtonsoft.Json.JsonConvert.DeserializeObject<EmergencyApp.PCL.TripScheduleModel>(_tripScheduleModel);
                }
            }

            // A view kept from an earlier creation is detached from its old parent before a fresh
            // one is inflated and assigned.
            if (view != null)
            {
                ViewGroup viewGroup = (ViewGroup)view.Parent;
                if (viewGroup != null)
                    viewGroup.RemoveView(view);
            }

            try
            {
                view = inflater.Inflate(Resource.Layout.AddTrackersLayout, container, false);
            }
            catch (Exception e)
            {
                Utils.Logger.DebugLog("addTrackers" + e.StackTrace);
            }

            // The order matters: UpdateUI uses the RecyclerView found by InitUI, and SetListeners
            // uses the button found by InitUI and the action set above.
            SetToolBar(view);

            InitUI(view);

            UpdateUI();

            SetListeners();

            return view;
        }

        private void SetToolBar(View view)
        {
            Android.Support.V7.Widget.Toolbar toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            View customToolBarView = Android.Views.View.Inflate(Activity, Resource.Layout.HeaderLayoutWithoutLocation, null);

            TextView tvTitle = customToolBarView.FindViewById<TextView>(Resource.Id.tvScreenTitle);
            // Calls Equals on action directly, so the arguments must supply an action;
            // Rename_Profile_Pic_Label titles save mode and every other mode gets the trip title.
            if (action.Equals("Save Contacts"))
            {
                tvTitle.SetText(Resource.String.Rename_Profile_Pic_Label);
            }
            else
            {
                tvTitle.SetText(Resource.String.create_a_trip_screen_title);
            }
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, customToolBarView);
        }

        void InitUI(View view)
        {
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            btnStartTracking = view.FindViewById<Button>(Resource.Id.btnStartTracking);

            // The host must be LandingActivityNew, because its contacts button and bottom menu are
            // used directly.
            var activity = this.Activity as EmergencyApp.LandingActivityNew;
            activity.btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);

            // In save mode the bottom menu is hidden and the method returns early; imgConnectNext
            // is found before this check, so the connection icon works in every mode.
            if (action != null && action.Equals("Save Contacts"))
            {
                activity.bottomMenuView.Visibility = ViewStates.Gone;
                return;
            }
            else
            {
                activity.bottomMenuView.Visibility = ViewStates.Visible;
                activity.bottomMenuView.ToggleMenuVisibility(true, true, true, true, true);
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // The save handler disables the button while posting, and this is where it is turned
            // back on.
            if (btnStartTracking != null) 
            {
                btnStartTracking.Enabled = true;
            }

            // Created once and reused; it calls UpdateConnectionIcon whenever a connection-change
            // broadcast arrives.
            if (localCnsConnectionChangeReceiver == null) 
            {
                localCnsConnectionChangeReceiver =
                    new EmergencyApp.LocationTracking.LocalCnsConnectionChangeBroadcastReceiver(UpdateConnectionIcon);
            }

            // Refreshes the icon now, because broadcasts sent while the fragment was paused were
            // not received.
            UpdateConnectionIcon();

            // Register receiver
            Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(
                localCnsConnectionChangeReceiver,
                new Android.Content.IntentFilter(
                    "com.renrenia.location.connectnext.connectionchange.broadcast"
                ));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null) 
            {
                try {
                    // Any exception from unregistering is swallowed, so pausing always reaches
                    // base.OnPause.
                    Android.Support.V4.Content.LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch {
                    //ignore
                }
            }
            base.OnPause();
        }

        private void UpdateConnectionIcon() 
        {
            if (imgConnectNext != null) 
            {
                // The icon's selected state mirrors the stored connection flag, true meaning
                // connected.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        private void UpdateUI()
        {
            // Three tiles per row.
            GridLayoutManager gridLayoutManager = new GridLayoutManager(Activity, 3);
            recyclerView.SetLayoutManager(gridLayoutManager);

            // The adapter gets the trackers list itself, not a copy, and true makes delete icons
            // show on contact tiles.
            trackerAdapter = new TrackerAdapter(Activity, this, trackers, true);
            recyclerView.SetAdapter(trackerAdapter);

            // Saving contacts and creating a trip both start from the stored emergency contacts.
            if (action.Equals("Create Trip") || action.Equals("Save Contacts"))
            {
                PopulateUIForCreateTripTrackers();
            }
            else if (action.Equals("Update Trip") || action.Equals("Reschedule Trip"))
            {
                PopulateUIForEditOrRescheduleTripTrackers();
            }

            // Redraws the whole grid once, after all inserts; a mode that matches no branch leaves
            // the list as it was.
            trackerAdapter.NotifyDataSetChanged();
        }

        private void PopulateUIForCreateTripTrackers()
        {
            // Keeps the stored contacts in offlineContacts for DeleteEmergencyContact; if storage
            // is empty, trackers is not touched.
            offlineContacts = contactsDb.GetItems();
            if (offlineContacts.Any())
            {
                // Drops every real contact and keeps only IsAddNew entries, so seeding twice never
                // duplicates contacts.
                trackers.RemoveAll(tracker => !tracker.IsAddNew);
                for (int i = 0; i < offlineContacts.Count; i++)
                {
                    // Example: with only the add tile, Count is 1, so the first contact goes in at
                    // 0 and the second at 1; the add tile moves to the end each time.
                    trackers.Insert(trackers.Count - 1, new TrackerContactInfo
                    {
                        ContactName = offlineContacts[i].Name,
                        ContactNumber = offlineContacts[i].ContactNo,
                        ImageURL = offlineContacts[i].ProfilePic
                    });
                }
            }
        }

        private void PopulateUIForEditOrRescheduleTripTrackers()
        {
            trackers.RemoveAll(tracker => !tracker.IsAddNew);
            // Needs tripScheduleModel from the arguments; each tracker's name, number and picture
            // become one tile.
            for (int i = 0; i < tripScheduleModel.Trackers.Length; i++)
            {
                Tracker tracker = tripScheduleModel.Trackers[i];
                trackers.Insert(trackers.Count - 1, new TrackerContactInfo
                {
                    ContactName = tracker.Name,
                    ContactNumber = tracker.ContactNo,
                    ImageURL = tracker.ProfilePic
                });
            }
        }

        private void SetListeners()
        {
            // The button label is the action string itself.
            btnStartTracking.Text = action;
            if (action.Equals("Save Contacts"))
            {
                btnStartTracking.Click += AddEmergencyContactsClickListener;
            }
            else if (action.Equals("Create Trip") || action.Equals("Reschedule Trip"))
            {
                // Rescheduling takes the create path, so it sends the trip through
                // CreateScheduleTripApi rather than the edit call.
                btnStartTracking.Click += CreateTripAddTrackerListener;
            }
            else if (action.Equals("Update Trip"))
            {
                btnStartTracking.Click += EditTripAddTrackerListener;
            }
        }

        private async void AddEmergencyContactsClickListener(object sender, EventArgs e)
        {

            if (PCL.ConnectivityService.IsConnected)
            {
                // Blocks repeated taps while the request is in flight.
                btnStartTracking.Enabled = false;
                if (await PostContactsAPI(requestModel))
                {
                    // On success this sets the global flag, asks the activity to reload emergency
                    // contacts, and leaves the screen. The bottom menu hidden in save mode is
                    // shown again.
                    AppConstants.IsEmergencyContactAdded = true;
                    (Activity as LandingActivityNew)?.GetEmergencyContactsApi();
                    (Activity as LandingActivityNew)?.OnBackPressed();
                    var activity = this.Activity as EmergencyApp.LandingActivityNew;
                    activity.bottomMenuView.Visibility = ViewStates.Visible;
                    activity.bottomMenuView.ToggleMenuVisibility(true, true, true, true, true);
                }

            }
            else
            {
                // Offline: the alert's button runs NetworkDialogActionHandled, which also leaves
                // the screen.
                networkDialog = Alert.Show(Activity, GetString(Resource.String.networkErrMessage), GetString(Resource.String.understand_txt), NetworkDialogActionHandled);
            }
        }

        private void NetworkDialogActionHandled()
        {
            if (networkDialog != null)
            {
                networkDialog.Dismiss();
                // Dismisses first, then navigates back only while the fragment still has an
                // activity.
                if ((LandingActivityNew)Activity != null)
                {
                    ((LandingActivityNew)Activity).OnBackPressed();
                }
            }

        }

        private async Task<bool> PostContactsAPI(List<ContactsRequestModel> requestModel)
        {
            // The field and the parameter are the same list, so it is emptied before each call
            // fills it again.
            this.requestModel = requestModel;
            requestModel.Clear();
            string userId = SharedPrefsUtils.GetUserId(Activity);
            // Count includes the add tile, so 1 means no contacts were picked. Example: three
            // contacts plus the add tile give 4, which passes both checks; the upper check uses 6
            // while the message shows MAX_TRACKERS.
            if (trackers.Count <= 1)
            {
                Toast.MakeText(Activity, GetString(Resource.String.noTrackersError), ToastLength.Short).Show();
                return false;
            }
            else if (trackers.Count > 6)
            {
                Toast.MakeText(Activity, String.Format(GetString(Resource.String.maxTrackersError), Constants.MAX_TRACKERS), ToastLength.Short).Show();
                return false;
            }
            else
            {
                foreach (TrackerContactInfo tracker in trackers)
                {
                    // Skips the add tile and any tile without a number; numbers are normalised
                    // with GetPlainMobileNumber before sending.
                    if (tracker.ContactNumber != null && !tracker.IsAddNew)
                    {
                        requestModel.Add(new ContactsRequestModel()
                        {
                            Name = tracker.ContactName,
                            ContactNo = StringUtils.GetPlainMobileNumber(tracker.ContactNumber),
                            Email = tracker.Email
                        });
                    }
                }

                // The result is whatever the REST call returns; failures are also passed to
                // DisplayError.
                return await RestService.Instance.PostEmergencyContactsApi(userId, requestModel, DisplayError);
            }
        }

        private void DisplayError(ErrorModel errorMessage)
        {
            // Server errors are only logged here; the user gets no message.
            Utils.Logger.DebugLog("AddTrackerActivity" + errorMessage.Message);
        }

        public void OnAddContact()
        {
            if (isOnAddcontactclicked)
            {
                return;
            }
            else
            {
                //Prevents multiclick on plus icon from user side
                Handler handler = new Handler();
                // Posted on the UI thread, so the flag is cleared on that same thread one second
                // later.
                handler.PostDelayed(() => {
                    isOnAddcontactclicked = false;
                }, 1000);


                isOnAddcontactclicked = true;
                // Compares with Count, which includes the add tile.
                if (trackers.Count > Constants.MAX_TRACKERS)
                {
                    Toast.MakeText(Activity, String.Format(GetString(Resource.String.maxTrackersError), Constants.MAX_TRACKERS), ToastLength.Short).Show();
                    return;
                }

                Bundle bundle = new Bundle();
                // Sends the current contacts, without the add tile, as JSON under
                // "selected_contacts" so the picker can show them as chosen. The result comes back
                // under AddTrackerRequestCode.
                bundle.PutString("selected_contacts", JsonConvert.SerializeObject(trackers.Where(tracker => !tracker.IsAddNew)));
                Intent intent = new Intent(((LandingActivityNew)Activity), typeof(ContactsActivity));
                if (bundle != null)
                {
                    intent.PutExtras(bundle);
                }
                ((LandingActivityNew)Activity).StartActivityForResult(intent, AppConstants.AddTrackerRequestCode);

            }

        }

        public void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Any result other than Ok leaves the list unchanged.
            if (resultCode != Result.Ok)
            {
                return;
            }

            if (requestCode == AppConstants.AddTrackerRequestCode)
            {
                // The picker returns the full selection, so every real contact is removed and the
                // list is rebuilt from it.
                List<CustomContact> contactList = JsonConvert.DeserializeObject<List<CustomContact>>(data.GetStringExtra("Contacts"));
                trackers.RemoveAll(tracker => !tracker.IsAddNew);
                foreach (CustomContact contact in contactList)
                {
                    string profilepic = "";
                    // Only picture values starting with "http" are kept; anything else, such as a
                    // local path, becomes an empty string.
                    if (!string.IsNullOrWhiteSpace(contact.ImageUrl))
                    {
                        if (contact.ImageUrl.StartsWith("http"))
                        {
                            profilepic = contact.ImageUrl;
                        }
                    }
                    // Spaces are stripped before normalising, e.g. "98 76 54" becomes "987654"
                    // first; Number must be present, since Replace is called on it.
                    trackers.Insert(trackers.Count - 1, new TrackerContactInfo
                    {
                        ContactName = contact.Name,
                        ContactNumber = StringUtils.GetPlainMobileNumber(contact.Number.Replace(" ", "").Trim()),
                        ImageURL = profilepic
                    });
                }

                trackerAdapter.NotifyDataSetChanged();
            }
        }

        void TrackerAdapter.ICallbackInterface.ShowConfirmDeleteDialog(int pos)
        {
            // Save mode asks before deleting, because the contact may have to be removed from the
            // server too.
            if (action.Equals("Save Contacts"))
            {
                Alert.ShowDoubleActionDialog(Activity,  Activity.GetString(Resource.String.Unsave_Profile_Pic_Title), Activity.GetString(Resource.String.Delete_Contact_Text),
                   Activity.GetString(Resource.String.Cancel_txt), Activity.GetString(Resource.String.Delete_Label),
                   async (Dialog obj) =>
                   {
                       obj.Dismiss();
                       await DeleteEmergencyContact(pos);
                   }
                 , (Dialog obj) =>
                 {
                    obj.Dismiss();
                 });
            }
            else
            {
                // Trip modes drop the tile at once. NotifyItemRangeChanged rebinds the tiles after
                // pos so their AdapterPosition values match the list again.
                trackers.RemoveAt(pos);
                trackerAdapter.NotifyItemRemoved(pos);
                trackerAdapter.NotifyItemRangeChanged(pos, trackers.Count);
            }
        }

        public async Task DeleteEmergencyContact(int pos)
        {
            // A tile is server-side only if its normalised number matches a stored contact's;
            // tiles picked during this visit are removed locally.
            if (offlineContacts.FirstOrDefault(arg => StringUtils.GetPlainMobileNumber(arg.ContactNo) == StringUtils.GetPlainMobileNumber(trackers.ElementAt(pos).ContactNumber)) != null)
            {
                if (ConnectivityService.IsConnected)
                {
                    string contactNo = StringUtils.GetPlainMobileNumber(trackers.ElementAt(pos).ContactNumber);
                    // The tile is removed only in the success callback, so a failed call leaves it
                    // on screen; the token comes from a new source no one keeps, so nothing here
                    // cancels the call.
                    await RestService.Instance.DeleteEmergencyContactApi(SharedPrefsUtils.GetUserId(Activity), contactNo, new System.Threading.CancellationTokenSource().Token, (string successResponse) =>
                    {
                        trackers.RemoveAt(pos);
                        trackerAdapter.NotifyItemRemoved(pos);
                        trackerAdapter.NotifyItemRangeChanged(pos, trackers.Count);
                    },
                    (ErrorModel errorModel) =>
                    {
                        // The server message is used as both title and body.
                        Alert.ShowSingleActionDialog(Activity, errorModel.Message, errorModel.Message, Activity.GetString(Resource.String.understand_txt),
                                    (Dialog obj) => { if (obj != null) { obj.Dismiss(); } }
                                );
                    });
                }
                else
                {
                    // Offline: the stored contact stays in the list.
                    Alert.Show(Activity, GetString(Resource.String.networkErrMessage));
                }
            }
            else
            {
                trackers.RemoveAt(pos);
                trackerAdapter.NotifyItemRemoved(pos);
                trackerAdapter.NotifyItemRangeChanged(pos, trackers.Count);
            }

        }

        private void CreateTripAddTrackerListener(object sender, EventArgs e)
        {
            HandleTrackersForCreateTrip(false);
        }

        private void EditTripAddTrackerListener(object sender, EventArgs e)
        {
            // Editing asks for confirmation with a warning before the trip is sent.
            Alert.ShowDoubleActionDialog(Activity ,Activity.GetString(Resource.String.Unsave_Profile_Pic_Title), Activity.GetString(Resource.String.Trip_Edit_Warning_Message),
                     Activity.GetString(Resource.String.Cancel_txt), Activity.GetString(Resource.String.Delete_Label),
                     (Dialog obj) =>
                     {
                         obj.Dismiss();
                         HandleTrackersForCreateTrip(true);
                     }
                   , (Dialog obj) =>
                   {
                       obj.Dismiss();
                   });
        }

        private void HandleTrackersForCreateTrip(bool isEditTrip)
        {
            // Same bounds as PostContactsAPI, with the add tile counted in Count.
            if (trackers.Count <= 1)
            {
                Toast.MakeText(Activity, GetString(Resource.String.noTrackersError), ToastLength.Short).Show();
            }
            else if (trackers.Count > 6)
            {
                Toast.MakeText(Activity, String.Format(GetString(Resource.String.maxTrackersError), Constants.MAX_TRACKERS), ToastLength.Short).Show();
            }
            else
            {
                // Trip trackers carry only name and normalised number; pictures and email are not
                // copied.
                List<EmergencyApp.PCL.Tracker> lstTrackers = new List<EmergencyApp.PCL.Tracker>();
                foreach (TrackerContactInfo tracker in trackers)
                {
                    if (!tracker.IsAddNew)
                    {
                        lstTrackers.Add(new EmergencyApp.PCL.Tracker
                        {
                            Name = tracker.ContactName,
                            ContactNo = StringUtils.GetPlainMobileNumber(tracker.ContactNumber)
                        });
                    }
                }

                // Without a trip model from the arguments, the trackers are built but nothing is
                // sent.
                if (tripScheduleModel != null)
                {
                    // Replaces the trip's trackers entirely with the current selection.
                    tripScheduleModel.Trackers = lstTrackers.ToArray();

                    if (isEditTrip)
                    {
                        EditScheduleTripAPIAsync(tripScheduleModel);
                    }
                    else
                    {
                        CreateScheduleTripAPIAsync(tripScheduleModel);
                    }
                }
            }
        }

        private async void CreateScheduleTripAPIAsync(EmergencyApp.PCL.TripScheduleModel model)
        {
            if (PCL.ConnectivityService.IsConnected)
            {
                ((LandingActivityNew)Activity).ShowProgressDialog();
                // Progress is hidden by the error callback on failure and by the success branch
                // below on success.
                if (await RestService.Instance.CreateScheduleTripApi(SharedPrefsUtils.GetUserId(Activity), model,
                    (errorModel) =>
                    {
                        ((LandingActivityNew)Activity).HideProgressDialog();
                        Alert.Show(Activity, errorModel.Message);
                    })
                    )
                {
                    // On success the trip is flagged as this user's own, saved locally, and marked
                    // by a global flag before the alarm is set.
                    model.IsTrackeeTrip = true;
                    DAO.SaveItem<TripScheduleModel>(model);

                    AppConstants.TripCreatedSuccess = true;

                    // The toast below runs only inside this check, while Activity is not null.
                    if ((LandingActivityNew)Activity != null)
                    {
                        ((LandingActivityNew)Activity).HideProgressDialog();
                        ((LandingActivityNew)Activity).SetTripAlarm();
                        Toast.MakeText(Activity, GetString(Resource.String.trip_created_sucess), ToastLength.Short).Show();
                        ((LandingActivityNew)Activity).OnBackPressed();
                    }
                }
            }
            else
            {
                Alert.Show(Activity, GetString(Resource.String.networkErrMessage));
            }
        }

        private async void EditScheduleTripAPIAsync(EmergencyApp.PCL.TripScheduleModel model)
        {
            if (PCL.ConnectivityService.IsConnected)
            {
                ((LandingActivityNew)Activity).ShowProgressDialog();
                // Unlike the create call, success arrives through a callback, and the awaited
                // result is not used.
                await RestService.Instance.EditTripScheduleApi(SharedPrefsUtils.GetUserId(Activity), model,
                   (errorModel) =>
                   {
                       ((LandingActivityNew)Activity).HideProgressDialog();
                       Alert.Show(Activity, errorModel.Message);
                   }, (string success) =>
                   {
                       // Same local save, flag and alarm as after a trip is created, without the
                       // toast.
                       model.IsTrackeeTrip = true;
                       DAO.SaveItem<TripScheduleModel>(model);

                       AppConstants.TripCreatedSuccess = true;

                       if ((LandingActivityNew)Activity != null)
                       {
                           ((LandingActivityNew)Activity).HideProgressDialog();
                           ((LandingActivityNew)Activity).SetTripAlarm();
                           ((LandingActivityNew)Activity).OnBackPressed();
                       }
                   });
            }
            else
            {
                Alert.Show(Activity, GetString(Resource.String.networkErrMessage));
            }
        }
    }
}
