/*
 * Static helpers for Android navigation and hiding the soft keyboard. Each navigation method
 * builds an explicit Intent to the given activity type and copies extras when present. They differ
 * in how they treat the back stack. SwitchToActivity finishes the caller, GoToActivityClearAll
 * replaces the task, and the GoTo variants keep the caller and do nothing when it is null.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using Android.Support.V7.App;
using Android.Appwidget;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;

namespace EmergencyApp
{
    public class UIUtils
    {
        public static void SwitchToActivity(Activity current, Type otherActivityClass, Bundle extras)
        {
            Intent otherActivity = new Intent(current, otherActivityClass);
            if (extras != null)
                otherActivity.PutExtras(extras);
            current.StartActivity(otherActivity);
            // Finishing after starting removes the caller from the back stack, so Back does not
            // return to it.
            current.Finish();
        }

        public static void GoToActivity(Activity current, Type otherActivityClass, Bundle extras)
        {
            if (current != null)
            {
                Intent otherActivity = new Intent(current, otherActivityClass);
                if (extras != null)
                    otherActivity.PutExtras(extras);
                current.StartActivity(otherActivity);
            }
        }

        public static void GoToActivityForResult(Activity current, Type otherActivityClass, Bundle extras, int requestCode)
        {
            if (current != null)
            {
                Intent otherActivity = new Intent(current, otherActivityClass);
                if (extras != null)
                    otherActivity.PutExtras(extras);
                // requestCode is handed back to the caller's OnActivityResult to identify this
                // launch.
                current.StartActivityForResult(otherActivity, requestCode);
            }
        }

        public static void GoToActivityClearAll(Activity current, Type otherActivityClass, Bundle extras)
        {
            Intent otherActivity = new Intent(current, otherActivityClass);
            // ClearTask with NewTask makes the new activity the only one in a fresh task, so Back
            // leaves the app instead of returning to earlier screens.
            otherActivity.AddFlags(ActivityFlags.ClearTop);
            otherActivity.AddFlags(ActivityFlags.ClearTask);
            otherActivity.AddFlags(ActivityFlags.NewTask);
            if (extras != null)
                otherActivity.PutExtras(extras);
            current.StartActivity(otherActivity);
        }

        public static void HideKeyboard(Context context)
        {
            try
            {
				if (context == null)
				{
					context =Application.Context;
				}
                InputMethodManager inputManager = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
                // Needs an Activity with a focused view; NotAlways hides the keyboard only if the
                // user did not open it explicitly, and any exception is swallowed by the empty
                // catch.
                inputManager.HideSoftInputFromWindow(((Activity)context).CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }
            catch
            {

            }
        }

    }
}
