// Part of the device stand-in: the app's base context, answering from the device's own state.
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace DeviceHost
{
    sealed class ContextImpl : Context
    {
        readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();
        readonly Dictionary<string, SharedPreferencesImpl> preferences = new Dictionary<string, SharedPreferencesImpl>();
        Resources resources;
        ContentResolver contentResolver;
        PackageManager packageManager;

        public override Context ApplicationContext => Phone.App;
        public override string PackageName => Phone.PackageName;
        public override PackageManager PackageManager => packageManager ??= new PackageManager();
        public override Resources Resources => resources ??= new Resources();
        public override ContentResolver ContentResolver => contentResolver ??= new ContentResolver();
        public override Looper MainLooper => Looper.MainLooper;
        public override Java.IO.File FilesDir => Dir("files");
        public override Java.IO.File CacheDir => Dir("cache");

        static Java.IO.File Dir(string name)
        {
            var path = Path.Combine(Phone.DataDir, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public override Java.IO.File GetExternalFilesDir(string type) => Dir(type == null ? "external" : Path.Combine("external", type));

        public override Java.Lang.Object GetSystemService(string name)
        {
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                    systemServices[name] = service = Phone.CreateSystemService(name);
                return service;
            }
        }

        public override ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (preferences)
            {
                if (!preferences.TryGetValue(name, out var prefs))
                    preferences[name] = prefs = new SharedPreferencesImpl(Path.Combine(Phone.DataDir, "shared_prefs", name + ".json"));
                return prefs;
            }
        }

        public override void StartActivity(Intent intent) => Phone.StartActivity(this, intent, -1);
        public override ComponentName StartService(Intent service) => Phone.StartService(this, service);
        public override bool StopService(Intent service) => Phone.StopService(service);
        /// <summary>
        /// The Bind flags are ignored; Android creates a service that isn't running only when
        /// BindAutoCreate is given.
        /// </summary>
        public override bool BindService(Intent service, IServiceConnection conn, Bind flags) => Phone.BindService(this, service, conn);
        public override void UnbindService(IServiceConnection conn) => Phone.UnbindService(conn);
        public override void SendBroadcast(Intent intent) => Phone.SendBroadcast(this, intent);
        public override Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Phone.RegisterReceiver(receiver, filter);
        public override void UnregisterReceiver(BroadcastReceiver receiver) => Phone.UnregisterReceiver(receiver);
        /// <summary>
        /// Every permission reads as granted; Android answers Denied for a runtime permission the
        /// user hasn't granted.
        /// </summary>
        public override Permission CheckSelfPermission(string permission) => Permission.Granted;
    }
}
