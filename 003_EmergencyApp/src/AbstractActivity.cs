/*
 * Base activity that other screens can extend to share a connection-status header icon, progress
 * and alert dialogs, and navigation helpers. OnCreate registers an in-process broadcast receiver
 * whose callback, updateConnectionIcon, reads the connection flag from SharedPrefsUtils and sets
 * the header image's Selected state. That image is found only when SetMyActionBar is called with
 * the inflated header view, so broadcasts arriving earlier change nothing. OnDestroy unregisters
 * the receiver. Every context this activity uses is wrapped by CalligraphyContextWrapper, and the
 * static navigation methods just forward to UIUtils.
 */
using System;
using Android.App;
using EmergencyApp.Utils;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using EmergencyApp.Droid.Activity.Menus;
using EmergencyApp.LocationTracking;
using Android.Content;
using Android.Support.V4.Content;

namespace EmergencyApp
{
    [Activity(Label = "AbstractActivity")]
	public class AbstractActivity : AppCompatActivity
	{
        /// <summary>
        /// Holds only the most recently created progress dialog; HideProgressDialog reaches no
        /// earlier one.
        /// </summary>
        ProgressDialog progressDialog;

        /// <summary>
        /// Stays null until SetMyActionBar looks it up, and stays null if the header has no view
        /// with that id.
        /// </summary>
        private ImageView imgConnectNext;

        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver; //Receiver to get cns connection status update

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Created with updateConnectionIcon as its callback, so each matching broadcast
            // refreshes the header icon.
            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }

            // LocalBroadcastManager delivers only broadcasts sent inside this process with this
            // exact action, and this registration is undone in OnDestroy.
            LocalBroadcastManager.GetInstance(this).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter(AppConstants.LocalConnectionChangeBroadcastAction));
        }

        /// <summary>
        /// Update CNS connection status based on cns connection broadcast
        /// </summary>
        void updateConnectionIcon()
        {
            // The guard covers broadcasts that arrive before SetMyActionBar has run, and headers
            // without the icon.
            if (imgConnectNext != null)
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(this);
        }

        protected override void AttachBaseContext(Android.Content.Context @base)
        {
            // The wrapper must be applied here, before the activity inflates any view, so that
            // every inflation goes through it.
            base.AttachBaseContext(Calligraphy.CalligraphyContextWrapper.Wrap(@base));
        }

        #region ActionBar related methods.
        /// <summary>
        /// Configures the given activity's support action bar but stores the icon on this instance.
        /// If the activity's theme provides no support action bar, SupportActionBar is null and the
        /// first call throws.
        /// </summary>
        public Android.Support.V7.App.ActionBar SetMyActionBar(Android.Support.V7.App.AppCompatActivity activity, Android.Views.View headerView)
        {
            Android.Support.V7.App.ActionBar actionBar = activity.SupportActionBar;
            actionBar.SetDisplayShowHomeEnabled(true);
            actionBar.CustomView = headerView;
            actionBar.SetDisplayShowCustomEnabled(true);
            actionBar.SetDisplayShowTitleEnabled(true);
            actionBar.SetDisplayHomeAsUpEnabled(true);
            // The logo drawable replaces the default up arrow, so the home button shows the logo.
            var drw = activity.Resources.GetDrawable (Resource.Drawable.sellanex_logo);
			actionBar.SetHomeAsUpIndicator(drw);

            //Show cns icon based on connection status
            imgConnectNext = headerView.FindViewById<ImageView>(Resource.Id.imgConnectNext);
            // Sets the icon right away from the stored flag, because the receiver fires only when
            // a later change is broadcast.
            updateConnectionIcon();
            
            return actionBar;
        }

        public override void OnBackPressed()
        {
            // Back just finishes this activity, with nothing extra before or after.
            FinishActivity();
        }
        #endregion

        public void FinishActivity()
        {
            Finish();
        }

        #region Navigation methods
        /// <summary>
        /// Switch the activity to "other" activity with given <paramref name="current"/> activity. The
        /// current activity will be closed by the transition.
        /// </summary>
        /// <param name="current"></param>
        /// <param name="otherActivityClass"></param>
        /// <param name="extras"></param>
        public static void SwitchToActivity(Android.App.Activity current, Type otherActivityClass, Android.OS.Bundle extras)
        {
            // These static helpers only forward to UIUtils, so any Activity can use them without
            // deriving from this class.
            UIUtils.SwitchToActivity(current, otherActivityClass, extras);
        }

        /// <summary>
        /// Goes the to activity.
        /// </summary>
        /// <param name="current">Current.</param>
        /// <param name="otherActivityClass">Other activity class.</param>
        /// <param name="extras">Extras.</param>
        public static void GoToActivity(Android.App.Activity current, Type otherActivityClass, Android.OS.Bundle extras)
        {
            UIUtils.GoToActivity(current, otherActivityClass, extras);
        }

        public static void GoToActivityForResult(Android.App.Activity current, Type otherActivityClass, Android.OS.Bundle extras, int requestCode)
        {
            UIUtils.GoToActivityForResult(current, otherActivityClass, extras, requestCode);
        }

        public static void GoToActivityClearAll(Android.App.Activity current, Type otherActivityClass, Android.OS.Bundle extras)
        {
            UIUtils.GoToActivityClearAll(current, otherActivityClass, extras);
        }
        #endregion        

        /// <summary>
        /// Unregister Cns connection receiver
        /// </summary>
        protected override void OnDestroy()
        {
            // Any exception from unregistering is swallowed, so teardown still completes.
            base.OnDestroy();
            if(localCnsConnectionChangeReceiver != null)
            {
                try
                {
                    LocalBroadcastManager.GetInstance(this).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
                {
                    
                }
            }
        }


        #region ProgressUtils
        public void ShowProgressDialog()
        {

            try
            {
                // A new dialog is created on every call. Because it is not cancelable, Back cannot
                // close it and only HideProgressDialog dismisses it. Any exception while creating
                // or showing it is swallowed and leaves no dialog on screen.
                progressDialog = new ProgressDialog(this);
                progressDialog.SetMessage("Please wait..");
                progressDialog.SetCancelable(false);
                progressDialog.Show();
            }
            catch (Exception) { }

        }

        public void HideProgressDialog()
        {
            try
            {
                // Safe to call before any ShowProgressDialog (field null) or after the dialog is
                // already gone.
                if (progressDialog != null && progressDialog.IsShowing)
                {
                    progressDialog.Dismiss();
                }
            }
            catch (Exception) { }


        }
        #endregion

        /// <summary>
        /// Mthod to show dialog message
        /// </summary>
        /// <param name="message"></param>
        public void ShowDialog(string message)
        {
            // Marshals to the UI thread so background callers can use it. The progress dialog is
            // hidden first so the alert is not left behind it, and the alert gets the default
            // title from resources.
            RunOnUiThread(() =>
            {
                this.HideProgressDialog();
                Alert.Show(this, message);
            });
        }

    }
}
