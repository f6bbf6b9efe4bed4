// Stand-in for the Android Support v4 library's content helpers: LocalBroadcastManager (in-app broadcasts),
// ContextCompat and FileProvider.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V4.Content
{
    [Register("android/support/v4/content/LocalBroadcastManager", DoNotGenerateAcw = true)]
    public sealed partial class LocalBroadcastManager : Java.Lang.Object
    {
        static LocalBroadcastManager instance;
        readonly int generation = DeviceHost.Phone.Generation;
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();

        /// <summary>One manager a run of the app: receivers of an earlier run are gone.</summary>
        public static LocalBroadcastManager GetInstance(Context context)
        {
            if (instance == null || instance.generation != DeviceHost.Phone.Generation)
                instance = new LocalBroadcastManager();
            return instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
                receivers.Add((receiver, filter));
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
                receivers.RemoveAll(r => r.Receiver == receiver);
        }

        public bool SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (receivers)
                targets = receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            if (targets.Count == 0)
                return false;
            Android.OS.Looper.MainLooper.Post(() =>
            {
                foreach (var r in targets)
                    lock (receivers)
                        if (!receivers.Any(x => x.Receiver == r))
                            continue;
                        else
                            r.OnReceive(Android.App.Application.Context, intent);
            });
            return true;
        }

        public void SendBroadcastSync(Intent intent)
        {
            List<BroadcastReceiver> targets;
            lock (receivers)
                targets = receivers.Where(r => r.Filter.Matches(intent)).Select(r => r.Receiver).ToList();
            foreach (var r in targets)
                r.OnReceive(Android.App.Application.Context, intent);
        }
    }

    public static class ContextCompat
    {
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
        /// <summary>
        /// Starts a plain service, unlike the support library, which on Android 8.0 and later
        /// starts a foreground service.
        /// </summary>
        public static void StartForegroundService(Context context, Intent intent) => context.StartService(intent);
    }

    [Register("android/support/v4/content/FileProvider", DoNotGenerateAcw = true)]
    public partial class FileProvider : Java.Lang.Object
    {
        /// <summary>The device shares files by path: the URI names the file itself.</summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) => Android.Net.Uri.FromFile(file);
    }
}
