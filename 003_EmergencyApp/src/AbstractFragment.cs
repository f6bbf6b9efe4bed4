/*
 * Serves as a fragment base class whose lifecycle overrides only call the base implementation,
 * plus static navigation helpers that pass their arguments unchanged to the matching UIUtils
 * method, so any fragment can start another activity without its own helper.
 */
using Android.App;
using Android.OS;
using Android.Content;
using Android.Support.V4.App;

namespace EmergencyApp
{
    public class AbstractFragment : Android.Support.V4.App.Fragment
    {

        /// <summary>
        /// These overrides only keep the default behaviour; a subclass that overrides them again
        /// should still call base so the support library's lifecycle work runs.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
        }

        public override void OnAttachFragment(Android.Support.V4.App.Fragment childFragment)
        {
            base.OnAttachFragment(childFragment);
        }

        public static void SwitchToActivity(Activity current, System.Type otherActivityClass, Bundle extras)
        {
            UIUtils.SwitchToActivity(current, otherActivityClass, extras);
        }

        /// <summary>
        /// Extras default to null, so callers may leave them out, and UIUtils then receives null.
        /// </summary>
        public static void GoToActivity(Activity current, System.Type otherActivityClass, Bundle extras = null)
        {
            UIUtils.GoToActivity(current, otherActivityClass, extras);
        }

        /// <summary>
        /// The request code is handed on as given; it identifies the reply.
        /// </summary>
        public static void GoToActivityForResult(Activity current, System.Type otherActivityClass, Bundle extras, int requestCode)
        {
            UIUtils.GoToActivityForResult(current, otherActivityClass, extras, requestCode);
        }

        public static void GoToActivityClearAll(Activity current, System.Type otherActivityClass, Bundle extras)
        {
            UIUtils.GoToActivityClearAll(current, otherActivityClass, extras);
        }
    }
}
