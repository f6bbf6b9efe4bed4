/*
 * Swaps one of three child fragments into the viewpager container by tab index, then asks that
 * fragment to load its trips. The tab field remembers the last index shown, and OnViewCreated
 * shows that index again whenever the view is rebuilt.
 */
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace EmergencyApp
{
    /// <summary>
    /// The trips of the people the user tracks, in three tabs: active, scheduled and completed.
    /// </summary>
    public class TrackerFragment : Fragment
    {
        /// <summary>
        /// 0 is active, 1 is scheduled, and any other value is completed. It starts at 0, so the
        /// first view opens on the active tab.
        /// </summary>
        int tab;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_tracker, container, false);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            view.FindViewById<Button>(Resource.Id.tabActive).Click += (sender, e) => ShowTab(0);
            view.FindViewById<Button>(Resource.Id.tabScheduled).Click += (sender, e) => ShowTab(1);
            view.FindViewById<Button>(Resource.Id.tabCompleted).Click += (sender, e) => ShowTab(2);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // Back from a trip screen returns to the tab it was opened from.
            ShowTab(tab);
        }

        /// <summary>
        /// Each call makes a new fragment instance, so every tab switch loads its trips afresh.
        /// </summary>
        void ShowTab(int index)
        {
            tab = index;
            if (index == 0)
                ShowTab(new ActiveTripFragment(), f => f.GetTrips());
            else if (index == 1)
                ShowTab(new ScheduledTripFragment(), f => f.GetTrips());
            else
                ShowTab(new CompletedTripFragment(), f => f.GetTrips());
        }

        async void ShowTab<T>(T tab, System.Func<T, Task> getTrips) where T : Fragment
        {
            // CommitNow attaches the fragment before returning, so GetTrips runs on a fragment
            // that is already in place.
            ChildFragmentManager.BeginTransaction().Replace(Resource.Id.viewpager, tab).CommitNow();
            await getTrips(tab);
        }
    }
}
