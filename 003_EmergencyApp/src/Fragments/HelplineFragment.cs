/*
 * Shows the helpline list in a RecyclerView inside the landing activity and keeps a connection
 * icon in step with a stored flag. OnCreateView inflates the layout, installs the toolbar and
 * binds an adapter to a list the fragment owns. OnResume asks the activity to refetch helplines
 * when online, reloads the list from the DAO, and registers a local receiver that refreshes the
 * icon on each connection-change broadcast. OnPause unregisters that receiver, so registration and
 * removal pair up across every resume and pause.
 */
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using EmergencyApp.Adapter;
using System;
using System.Collections.Generic;
using Android.Widget;
using EmergencyApp.PCL;
using EmergencyApp.LocationTracking;
using Android.Content;
using Android.Support.V4.Content;
using Android.App;

namespace EmergencyApp.Fragments
{
    public class HelplineFragment : AbstractFragment
    {
        RecyclerView lstHelpline;

        /// <summary>
        /// UpdateUI clears and refills this list in place and then notifies the adapter that was
        /// built from it in InitUI.
        /// </summary>
        List<Helpline> ListEmergency = new List<Helpline>();

        HelplineAdapter helplineAdapter;
        ImageView imgConnectNext;
        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
       {
            //Some explanation required, see https://forums.xamarin.com/discussion/48290/working-with-listview-changing-between-fragments
            View view = inflater.Inflate(Resource.Layout.help_line, container, false);
            SetToolBar(view);
            InitUI(view);

            return view;
           
        }
        /// <summary>
        /// Casts Activity to AbstractActivity and then to LandingActivityNew, so the fragment must
        /// be hosted by a LandingActivityNew or the cast throws.
        /// </summary>
        void SetToolBar(View view)
        {
            var toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.myToolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);

            var titleView = View.Inflate(Activity, Resource.Layout.ActionbarTextLayout, null);
            titleView.FindViewById<TextView>(Resource.Id.heading).SetText(Resource.String.helpline_numbers);
            
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, titleView); ;

        }
        void InitUI(View view)
        {
            lstHelpline = view.FindViewById<RecyclerView>(Resource.Id.lstHelpline);
            helplineAdapter = new HelplineAdapter(Activity, ListEmergency);
            lstHelpline.SetLayoutManager(new EmergencyLinearLayoutManager(Activity));

            lstHelpline.SetAdapter(helplineAdapter);

            var activity = Activity as LandingActivityNew;
            // Hides the contacts button that the home screen shows, and shows the bottom menu with
            // all five of its toggles set to true.
            activity.btnContacts.Visibility = ViewStates.Gone;

            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);

            activity.bottomMenuView.Visibility = ViewStates.Visible;
            activity.bottomMenuView.ToggleMenuVisibility(true, true, true, true, true);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The fetch is only started when online. UpdateUI runs right after in either case, so
            // the list shows whatever the DAO holds at that moment.
            if (ConnectivityService.IsConnected && (LandingActivityNew)Activity != null)
            {
                ((LandingActivityNew)Activity).GetHelplineList(); //get locations from helpline api call
            }
                
            UpdateUI();

            // The receiver is created once and reused; it is registered on every resume and
            // unregistered on every pause.
            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(() =>
                {
                    updateConnectionIcon();
                }
                );
            }
            // Refreshes the icon right away, so a change made while the fragment was paused shows
            // without waiting for the next broadcast.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter(Constants.LOCAL_BROADCAST_CNS_CONNECTION_CHANGE));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // Any exception from unregistering is ignored, so the pause always reaches
                // base.OnPause.
                try {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                } catch (Exception) { }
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

        private void UpdateUI()
        {
            // A null list shows no helplines until a later update finds a list in the DAO.
            var list = HelplineDao.GetItems();//call from database to get helplines
            if (list != null)
            {
                // Both branches clear the list first. With a list of 3 items, the adapter then
                // shows exactly those 3, with no rows left over from an earlier load.
                ListEmergency.Clear();
                ListEmergency.AddRange(list);
                helplineAdapter.NotifyDataSetChanged();
            }
            else
            {
                ListEmergency.Clear();
                helplineAdapter.NotifyDataSetChanged();
            }
        }

    }
}
