/*
 * Shows one image full screen, under a toolbar titled with the profile picture string.
 * FFImageLoading loads the image asynchronously from the URL given in the "imageUrl" extra.
 * Without that extra the activity closes at once.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Views;

namespace EmergencyApp
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Keyboard, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class ProfileImageActivity : AbstractActivity
    {
        private ProfileImageActivity activity;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_profile_image);
            activity = this;
            SetToolBar();
            // GetStringExtra returns null when the extra is missing, which ends the activity
            // before the image view is looked up.
            var imageUrl = Intent.GetStringExtra("imageUrl");
            if (imageUrl == null)
            {
                Finish();
                return;
            }
            ImageViewAsync imageView = FindViewById<ImageViewAsync>(Resource.Id.img_profile);
            // The load runs in the background and fills the view when the download completes, so
            // OnCreate does not wait for it.
            ImageService.Instance.LoadUrl(imageUrl).Into(imageView);
        }
        private void SetToolBar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            SetSupportActionBar(toolbar);
            View actionBarView = View.Inflate(this, Resource.Layout.actionbar_title, null);
            actionBarView.FindViewById<TextView>(Resource.Id.actionbarTitle).SetText(Resource.String.profile_picture);
            SetMyActionBar(this, actionBarView);
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }
        /// <summary>
        /// Passing zero for both animations turns off the closing transition, including for the
        /// early close in OnCreate.
        /// </summary>
        public override void Finish()
        {
            base.Finish();
            OverridePendingTransition(0, 0);
        }
    }
}
