using Android.App;
using Android.OS;
using Android.Widget;

namespace EmergencyApp
{
    /// <summary>
    /// Tells the user the SOS messages and calls went out.
    /// </summary>
    [Activity(Theme = "@style/AppTheme")]
    public class SosSuccessActivity : AbstractActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.fragment_sos_successful);
            FindViewById<Button>(Resource.Id.btn_dialog_positive).Click += (sender, e) => FinishActivity();
        }
    }
}
