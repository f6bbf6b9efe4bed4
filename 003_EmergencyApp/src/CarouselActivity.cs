/*
 * Shows three tour texts one after another on a single screen; Next moves forward and reads Done
 * on the last page. Done and Skip both record in shared preferences that the tour was seen before
 * returning Ok to the starting activity.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace EmergencyApp
{
    /// <summary>
    /// The first-run tour. Finishing or skipping it stores that it was seen and returns Ok; Back
    /// returns Canceled.
    /// </summary>
    [Activity(Theme = "@style/AppTheme")]
    public class CarouselActivity : AbstractActivity
    {
        readonly int[] pages = { Resource.String.tour_sos, Resource.String.tour_trips, Resource.String.tour_trackers };
        /// <summary>
        /// Index into pages; it starts at 0 and only ShowPage changes it.
        /// </summary>
        int page;
        TextView txtPage;
        Button btnNext;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_carousel);
            txtPage = FindViewById<TextView>(Resource.Id.tv_title);
            btnNext = FindViewById<Button>(Resource.Id.btn_next);
            btnNext.Click += (sender, e) =>
            {
                // On the last index (2 for three pages) Next finishes the tour instead of
                // advancing, so page never runs past the array.
                if (page == pages.Length - 1)
                    FinishTour();
                else
                    ShowPage(page + 1);
            };
            FindViewById<Button>(Resource.Id.btn_skip).Click += (sender, e) => FinishTour();
            ShowPage(0);
        }

        void ShowPage(int index)
        {
            page = index;
            txtPage.SetText(pages[page]);
            // The button label follows the page, so it switches to the done text exactly when the
            // next click will finish.
            btnNext.SetText(page == pages.Length - 1 ? Resource.String.tour_done : Resource.String.tour_next);
        }

        void FinishTour()
        {
            SharedPrefsUtils.SetAppTour(this, true);
            SetResult(Result.Ok);
            Finish();
        }
    }
}
