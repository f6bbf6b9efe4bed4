// Part of the device stand-in: the activity stack (start, results, flags, lifecycle) and intents that leave the app.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace DeviceHost
{
    public static partial class Phone
    {
        public static string PackageName => "com.renrenia.emergencyapp";

        /// <summary>The activity on top, or null when the app shows nothing.</summary>
        public static Activity TopActivity => Activities.LastOrDefault(a => !a.IsFinishing);

        internal static Type FindAppType(string className) =>
            AppAssembly?.GetTypes().FirstOrDefault(t => string.Equals(t.FullName, className, StringComparison.OrdinalIgnoreCase) || t.Name == className);

        /// <summary>Handles an intent started by a context: an app activity is launched, anything else goes to another app.</summary>
        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            var caller = from as Activity;
            var type = intent.Component?.Type ?? ResolveActivity(intent);
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                // Android throws ActivityNotFoundException when nothing handles an intent; here
                // every unresolved intent goes to HandOff instead.
                Post(() => HandOff(caller, intent, requestCode));
                return;
            }
            Post(() => Launch(type, intent, caller, requestCode));
        }

        static Type ResolveActivity(Intent intent)
        {
            if (intent.Action == null)
                return null;
            foreach (var t in AppTypes.Where(t => typeof(Activity).IsAssignableFrom(t)))
                foreach (var f in t.GetCustomAttributes<IntentFilterAttribute>())
                {
                    if (!f.Actions.Contains(intent.Action))
                        continue;
                    if (f.DataScheme == null && intent.Data == null)
                        return t;
                    if (f.DataScheme != null && intent.Data != null && intent.Data.Scheme == f.DataScheme && (f.DataHost == null || f.DataHost == intent.Data.Host))
                        return t;
                }
            return null;
        }

        static void Launch(Type type, Intent intent, Activity caller, int requestCode)
        {
            var flags = intent.Flags;
            var launchMode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            if (flags.HasFlag(ActivityFlags.ClearTask) && flags.HasFlag(ActivityFlags.NewTask))
            {
                foreach (var a in Activities.ToList())
                    DestroyActivity(a);
            }
            else
            {
                var existing = Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
                // SingleInstance is treated like SingleTask here, while Android gives such an
                // activity a task of its own.
                bool reuse = existing != null && (launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleInstance
                    || (flags.HasFlag(ActivityFlags.ClearTop) && launchMode == LaunchMode.SingleTop)
                    || ((flags.HasFlag(ActivityFlags.SingleTop) || launchMode == LaunchMode.SingleTop) && existing == TopActivity));
                if (existing != null && (reuse || flags.HasFlag(ActivityFlags.ClearTop)))
                {
                    foreach (var a in Activities.SkipWhile(a => a != existing).Skip(1).ToList())
                        DestroyActivity(a);
                    if (reuse)
                    {
                        existing.OnNewIntent(intent);
                        existing.Intent = intent;
                        Resume(existing);
                        return;
                    }
                    DestroyActivity(existing);
                }
            }
            var previous = TopActivity;
            if (previous != null && previous.Resumed)
                previous.OnPause();
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.Caller = requestCode >= 0 ? caller : null;
            activity.RequestCode = requestCode;
            activity.AttachBaseContext(AppContext);
            Activities.Add(activity);
            // The saved state is always null, where Android passes the saved Bundle to an activity
            // it recreates.
            activity.OnCreate(null);
            if (activity.IsFinishing)
                return;
            activity.OnStart();
            activity.OnPostCreate(null);
            activity.OnResume();
            activity.OnPostResume();
            if (previous != null && previous.Started && !previous.IsFinishing)
                previous.OnStop();
        }

        static void Resume(Activity a)
        {
            if (a.Resumed || a.IsFinishing)
                return;
            if (!a.Started)
            {
                a.OnRestart();
                a.OnStart();
            }
            a.OnResume();
            a.OnPostResume();
        }

        internal static void FinishActivity(Activity activity)
        {
            if (activity.IsFinishing)
                return;
            activity.IsFinishing = true;
            Post(() =>
            {
                bool wasTop = Activities.LastOrDefault() == activity || Activities.Where(a => !a.IsFinishing).All(a => a == activity);
                if (activity.Resumed)
                    activity.OnPause();
                var below = TopActivity;
                if (activity.Caller != null && activity.RequestCode >= 0 && !activity.Caller.Destroyed)
                    activity.Caller.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                if (below != null && wasTop)
                    Resume(below);
                DestroyActivity(activity);
                if (TopActivity == null)
                    Print("(the app has no screen open)");
            });
        }

        internal static void FinishAll()
        {
            foreach (var a in Activities.ToList())
                a.IsFinishing = true;
            Post(() =>
            {
                foreach (var a in Activities.ToList())
                    DestroyActivity(a);
                Print("(the app has no screen open)");
            });
        }

        internal static void DestroyActivity(Activity a)
        {
            a.IsFinishing = true;
            foreach (var d in a.Dialogs.ToList())
                d.Dismiss();
            if (a.Resumed)
                a.OnPause();
            if (a.Started)
                a.OnStop();
            if (!a.Destroyed)
                a.OnDestroy();
            Activities.Remove(a);
        }

        /// <summary>An intent for another app (dialer, SMS, maps, browser, camera, gallery): printed, and answered where the device can.</summary>
        static void HandOff(Activity caller, Intent intent, int requestCode)
        {
            if (intent.Action == Intent.ActionCall)
            {
                PlaceCall(intent.Data?.SchemeSpecificPart);
                return;
            }
            if (intent.Action == Android.Provider.MediaStore.ActionImageCapture || intent.Action == Intent.ActionPick || intent.Action == Intent.ActionGetContent)
            {
                ProvideImage(caller, intent, requestCode);
                return;
            }
            Print("→ another app: " + intent);
            lock (gate)
                HandedOff.Add(intent);
            if (caller != null && requestCode >= 0)
                caller.OnActivityResult(requestCode, Result.Canceled, null);
        }

        /// <summary>Intents the app handed to other apps.</summary>
        public static readonly System.Collections.Generic.List<Intent> HandedOff = new System.Collections.Generic.List<Intent>();
    }
}
