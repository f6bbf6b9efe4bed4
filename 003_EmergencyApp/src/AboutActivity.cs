/*
 * Shows the about screen: it sets the layout, installs the toolbar with a title view, and fills
 * the version label from the installed package's version name. The toolbar's up arrow acts like
 * the back key.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Support.V7.Widget.Helper;
using EmergencyApp.Adapter;
using Android.Support.V7.App;

namespace EmergencyApp
{
    [Activity(Label = "AboutActivity", LaunchMode = Android.Content.PM.LaunchMode.SingleTop, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class AboutActivity : AbstractActivity
    {
        private TextView tvVersion, tvReleaseDate;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The layout must be set before SetToolBar and the lookups below, because FindViewById
            // searches this content view.
            SetContentView(Resource.Layout.about_activity);
            SetToolBar();
            tvVersion = FindViewById(Resource.Id.tvVersionNumber) as TextView;
            // GetPackageInfo with flags 0 returns basic package data, and VersionName is the
            // manifest's versionName, so the label reads like "Version 2.1".
            tvVersion.Text = "Version " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
        }

        private void SetToolBar()
        {
            var toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolBar);
            var btnSOS = View.Inflate(this, Resource.Layout.sos_button, null);
            btnSOS.FindViewById<TextView>(Resource.Id.textSos).Text = GetString(Resource.String.about);
            SetMyActionBar(this,btnSOS);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }
            // Every menu item is reported as handled, but only the home (up) item does anything.
            return true;
        }
        

    }
}
