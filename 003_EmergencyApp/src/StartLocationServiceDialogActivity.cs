/*
 * Shows a two-button dialog screen. The positive button opens the system location settings and
 * closes this screen, and the negative button only closes it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Widget;

namespace EmergencyApp
{
    /// <summary>
    /// Asks the user to turn on location and opens the location settings.
    /// </summary>
    [Activity(Theme = "@style/AppTheme")]
    public class StartLocationServiceDialogActivity : AbstractActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_start_location_service_dialog);
            FindViewById<Button>(Resource.Id.btn_dialog_positive).Click += (sender, e) =>
            {
                StartActivity(new Intent(Settings.ActionLocationSourceSettings));
                // Finished right after launching settings, so returning from settings does not
                // show the dialog again.
                Finish();
            };
            FindViewById<Button>(Resource.Id.btn_dialog_negative).Click += (sender, e) => Finish();
        }
    }
}
