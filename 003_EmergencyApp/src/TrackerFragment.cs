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
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_tracker, container, false);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            view.FindViewById<Button>(Resource.Id.tabActive).Click += (sender, e) => ShowTab(new ActiveTripFragment(), f => f.GetTrips());
            view.FindViewById<Button>(Resource.Id.tabScheduled).Click += (sender, e) => ShowTab(new ScheduledTripFragment(), f => f.GetTrips());
            view.FindViewById<Button>(Resource.Id.tabCompleted).Click += (sender, e) => ShowTab(new CompletedTripFragment(), f => f.GetTrips());
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            ShowTab(new ActiveTripFragment(), f => f.GetTrips());
        }

        async void ShowTab<T>(T tab, System.Func<T, Task> getTrips) where T : Fragment
        {
            ChildFragmentManager.BeginTransaction().Replace(Resource.Id.viewpager, tab).CommitNow();
            await getTrips(tab);
        }
    }
}
