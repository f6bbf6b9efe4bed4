// Part of the device stand-in: the phone's own state and hardware — contacts, accounts, location, SIM, calls, SMS,
// battery and signal, camera and gallery, the home-screen widget. Contacts and accounts are kept in device.json in
// the data folder, so they outlive a restart.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Locations;
using Android.Telephony;
using Newtonsoft.Json;

namespace DeviceHost
{
    public static partial class Phone
    {
        public sealed class Contact
        {
            public string Name;
            public string Number;
        }

        public sealed class Account
        {
            public string Name;
            public string Email;
        }

        sealed class State
        {
            public List<Contact> Contacts = new List<Contact>();
            public List<Account> Accounts = new List<Account>();
        }

        static State state = new State();

        public static List<Contact> Contacts => state.Contacts;
        public static List<Account> Accounts => state.Accounts;

        /// <summary>
        /// VersionName, Imei and AndroidId are fixed here and the same on every run, whereas a real
        /// device reports values of its own.
        /// </summary>
        public static string VersionName => "1.0";
        public static string Imei => "358240051111110";
        public static string AndroidId => "9774d56d682e549c";
        public static string OwnNumber { get; set; } = "";
        public static int Battery { get; set; } = 80;

        /// <summary>GSM signal strength, 0–31.</summary>
        public static int Signal { get; set; } = 24;

        /// <summary>The number of the call in progress, or null.</summary>
        public static string InCall { get; private set; }

        public static readonly List<string> Calls = new List<string>();
        public static readonly List<(string To, string Text)> Sms = new List<(string, string)>();

        static string StatePath => Path.Combine(DataDir, "device.json");

        static void LoadState()
        {
            state = File.Exists(StatePath) ? JsonConvert.DeserializeObject<State>(File.ReadAllText(StatePath)) : new State();
        }

        static void SaveState() => File.WriteAllText(StatePath, JsonConvert.SerializeObject(state, Formatting.Indented));

        static void ResetState()
        {
            lock (gate)
            {
                Toasts.Clear();
                Notifications.Clear();
                Alarms.Clear();
                Calls.Clear();
                Sms.Clear();
                HandedOff.Clear();
                Crashes.Clear();
                Log.Clear();
                LogcatLines.Clear();
            }
            pendingIntents.Clear();
            locationListeners.Clear();
            phoneListeners.Clear();
            InCall = null;
            location = null;
            LocationEnabled = true;
            widget = null;
            widgetPlaced = false;
        }

        public static void AddContact(string name, string number)
        {
            Contacts.Add(new Contact { Name = name, Number = number });
            SaveState();
        }

        public static void AddAccount(string name, string email)
        {
            Accounts.RemoveAll(a => a.Email == email);
            Accounts.Add(new Account { Name = name, Email = email });
            SaveState();
        }

        /// <summary>
        /// Only these eight service names give a manager. Any other name, such as
        /// Context.VibratorService, gives null here, unlike Android, which returns a manager for
        /// each system service it offers.
        /// </summary>
        internal static Java.Lang.Object CreateSystemService(string name) => name switch
        {
            Context.NotificationService => new NotificationManager(),
            Context.AlarmService => new AlarmManager(),
            Context.LocationService => new LocationManager(),
            Context.TelephonyService => new TelephonyManager(),
            Context.AudioService => new Android.Media.AudioManager(),
            Context.ConnectivityService => new Android.Net.ConnectivityManager(),
            Context.InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
            Context.LayoutInflaterService => Android.Views.LayoutInflater.From(App),
            _ => null,
        };

        #region Calls and SMS

        internal static void SendSms(string to, string text)
        {
            lock (gate)
                Sms.Add((to, text));
            Print("SMS to " + to + ": " + text);
        }

        internal static void PlaceCall(string number)
        {
            lock (gate)
                Calls.Add(number);
            InCall = number;
            Print("Calling " + number + " (`hangup` ends the call)");
            PhoneState(TelephonyManager.ExtraStateOffhook, number);
        }

        /// <summary>Ends the call in progress: the phone goes idle and says so in a phone-state broadcast.</summary>
        public static bool HangUp()
        {
            var number = InCall;
            if (number == null)
                return false;
            InCall = null;
            Print("Call ended: " + number);
            PhoneState(TelephonyManager.ExtraStateIdle, number);
            return true;
        }

        static void PhoneState(string callState, string number)
        {
            var intent = new Intent(TelephonyManager.ActionPhoneStateChanged);
            intent.PutExtra(TelephonyManager.ExtraState, callState);
            intent.PutExtra(TelephonyManager.ExtraIncomingNumber, number);
            SendBroadcast(App, intent);
            var state = callState == TelephonyManager.ExtraStateIdle ? CallState.Idle : CallState.Offhook;
            foreach (var (l, flags) in phoneListeners.ToList())
                if (flags.HasFlag(PhoneStateListenerFlags.CallState))
                    Post(() => l.OnCallStateChanged(state, number));
        }

        static readonly List<(PhoneStateListener, PhoneStateListenerFlags)> phoneListeners = new List<(PhoneStateListener, PhoneStateListenerFlags)>();

        internal static void ListenPhoneState(PhoneStateListener listener, PhoneStateListenerFlags events)
        {
            phoneListeners.RemoveAll(p => p.Item1 == listener);
            if (events == PhoneStateListenerFlags.None)
                return;
            phoneListeners.Add((listener, events));
            if (events.HasFlag(PhoneStateListenerFlags.SignalStrengths))
                Post(() => listener.OnSignalStrengthsChanged(new SignalStrength(Signal)));
        }

        internal static Intent BatteryIntent()
        {
            var intent = new Intent(Intent.ActionBatteryChanged);
            // The intent carries only level and scale, with scale fixed at 100. Android's
            // ACTION_BATTERY_CHANGED also carries status, plugged, health, voltage and more.
            intent.PutExtra("level", Battery);
            intent.PutExtra("scale", 100);
            return intent;
        }

        #endregion

        #region Location

        static Location location;
        public static bool LocationEnabled { get; private set; } = true;
        static readonly List<(ILocationListener Listener, bool Once)> locationListeners = new List<(ILocationListener, bool)>();

        /// <summary>Raised on the main thread for each new fix (the fused location provider listens here).</summary>
        internal static event Action<Location> LocationChanged;

        internal static Location CurrentLocation(string provider) => location == null ? null : new Location(location) { Provider = provider ?? location.Provider };

        /// <summary>The device's position moves: every listener hears the new fix.</summary>
        public static void SetLocation(double latitude, double longitude, float accuracy = 5)
        {
            Send(() =>
            {
                location = new Location(LocationManager.GpsProvider)
                {
                    Latitude = latitude,
                    Longitude = longitude,
                    Accuracy = accuracy,
                    Time = CurrentTimeMillis,
                    ElapsedRealtimeNanos = Main.Now * 1000000,
                };
                if (!LocationEnabled)
                    return;
                foreach (var (l, once) in locationListeners.ToList())
                {
                    if (once)
                        locationListeners.RemoveAll(x => x.Listener == l);
                    l.OnLocationChanged(CurrentLocation(null));
                }
                LocationChanged?.Invoke(CurrentLocation("fused"));
            });
        }

        /// <summary>Turns the device's location on or off (a PROVIDERS_CHANGED broadcast follows).</summary>
        public static void SetLocationEnabled(bool on)
        {
            Send(() =>
            {
                LocationEnabled = on;
                foreach (var (l, _) in locationListeners.ToList())
                {
                    if (on)
                    {
                        l.OnProviderEnabled(LocationManager.GpsProvider);
                        if (location != null)
                            l.OnLocationChanged(CurrentLocation(null));
                    }
                    else
                        l.OnProviderDisabled(LocationManager.GpsProvider);
                }
                SendBroadcast(App, new Intent(LocationManager.ProvidersChangedAction));
            });
        }

        /// <summary>
        /// The provider argument is ignored, so every listener hears each fix, labelled with the
        /// GPS provider. Android delivers updates only from the provider asked for.
        /// </summary>
        internal static void AddLocationListener(ILocationListener listener, string provider, bool once = false)
        {
            locationListeners.RemoveAll(x => x.Listener == listener);
            locationListeners.Add((listener, once));
        }

        internal static void RemoveLocationListener(ILocationListener listener) => locationListeners.RemoveAll(x => x.Listener == listener);

        #endregion

        #region Contacts, media, camera and gallery

        internal static ICursor Query(Android.Net.Uri uri, string selection, string[] args)
        {
            var u = uri.ToString();
            if (u.StartsWith("content://com.android.contacts"))
            {
                string[] columns = { "_id", "contact_id", "display_name", "data1", "photo_uri", "photo_thumb_uri", "photo_id" };
                var rows = Contacts.Select((c, i) => new object[] { i + 1, i + 1, c.Name, c.Number, null, null, null }).ToList();
                if (u.StartsWith(Android.Provider.ContactsContract.PhoneLookup.ContentFilterUri.ToString() + "/"))
                {
                    var number = Digits(Android.Net.Uri.Parse(u).LastPathSegment);
                    rows = rows.Where(r => Digits((string)r[3]).EndsWith(number.Length > 10 ? number.Substring(number.Length - 10) : number)).ToList();
                }
                // Only a selection of the form "column = ..." is honoured, comparing that column
                // as text with the first argument. Any other selection is ignored and all rows
                // come back, unlike a real provider, which evaluates it as SQL.
                if (selection != null && args != null && args.Length > 0 && selection.Contains('='))
                {
                    int col = Array.IndexOf(columns, selection.Split('=')[0].Trim());
                    if (col >= 0)
                        rows = rows.Where(r => Equals(r[col]?.ToString(), args[0])).ToList();
                }
                return new RowCursor(columns, rows.OrderBy(r => ((string)r[2]).ToUpperInvariant()).ToList());
            }
            // Any URI outside the contacts provider gives one row: _id 1, with the mapped file
            // path as _data, whatever the selection. A real content provider answers from its own
            // data.
            return new RowCursor(new[] { "_id", "_data" }, new List<object[]> { new object[] { 1, PathOf(uri) } });
        }

        static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

        /// <summary>The file behind a file:// or content:// URI of the device.</summary>
        internal static string PathOf(Android.Net.Uri uri)
        {
            var u = uri.ToString();
            if (u.StartsWith("file://"))
                return u.Substring(7);
            return Path.Combine(DataDir, "media", Uri.EscapeDataString(u));
        }

        internal static string InsertImage(Android.Graphics.Bitmap bitmap)
        {
            var uri = "content://media/external/images/media/" + DateTime.UtcNow.Ticks;
            var path = PathOf(Android.Net.Uri.Parse(uri));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var f = File.Create(path))
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, f);
            return uri;
        }

        /// <summary>
        /// The camera takes, or the gallery gives back, the device's picture (a small JPEG made on the device, or the
        /// file in the setting DEVICE_PICTURE): written to the camera's output URI, or returned as the result's data.
        /// </summary>
        static void ProvideImage(Activity caller, Intent intent, int requestCode)
        {
            // The camera or gallery answers at once with Result.Ok and no user choice. On Android,
            // the user takes or picks the picture and may cancel.
            Print("→ " + (intent.Action == Intent.ActionPick || intent.Action == Intent.ActionGetContent ? "gallery" : "camera") + ": a picture is handed back");
            var picture = Environment.GetEnvironmentVariable("DEVICE_PICTURE");
            var bytes = picture != null && File.Exists(picture) ? File.ReadAllBytes(picture) : DevicePicture;
            Intent data = null;
            var output = intent.GetParcelableExtra(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
            var target = output ?? Android.Net.Uri.Parse("content://media/external/images/media/" + DateTime.UtcNow.Ticks);
            var path = PathOf(target);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            if (output == null)
                data = new Intent().SetData(target);
            if (caller != null && requestCode >= 0)
                caller.OnActivityResult(requestCode, Result.Ok, data);
        }

        /// <summary>A 1×1 JPEG: the picture the device's camera and gallery hand back.</summary>
        static readonly byte[] DevicePicture = Convert.FromBase64String(
            "/9j/4AAQSkZJRgABAQEASABIAAD/2wBDAP//////////////////////////////////////////////////////////////////////////////////////wgALCAABAAEBAREA/8QAFBABAAAAAAAAAAAAAAAAAAAAAP/aAAgBAQABPxA=");

        #endregion

        #region Widget

        static Android.Widget.RemoteViews widget;
        static bool widgetPlaced;

        internal static int[] WidgetIds => widgetPlaced ? new[] { 1 } : new int[0];

        internal static void UpdateWidget(Android.Widget.RemoteViews views)
        {
            // With the same layout, new actions are appended to the earlier ones and click intents
            // are merged, as partiallyUpdateAppWidget does on Android. A full updateAppWidget
            // there replaces the views; here that happens only when the layout differs.
            if (widget != null && widget.LayoutId == views.LayoutId)
            {
                widget.Ops.AddRange(views.Ops);
                foreach (var c in views.Clicks)
                    widget.Clicks[c.Key] = c.Value;
            }
            else
                widget = views;
        }

        /// <summary>Places the app's widget on the home screen (once) and returns its views as the device shows them.</summary>
        public static Android.Views.View Widget()
        {
            if (!widgetPlaced)
            {
                widgetPlaced = true;
                var provider = AppTypes.FirstOrDefault(t => typeof(Android.Appwidget.AppWidgetProvider).IsAssignableFrom(t));
                if (provider != null)
                {
                    var update = new Intent(Android.Appwidget.AppWidgetManager.ActionAppwidgetUpdate).SetComponent(new ComponentName(App, provider));
                    update.PutExtra(Android.Appwidget.AppWidgetManager.ExtraAppwidgetIds, new[] { 1 });
                    SendBroadcast(App, update);
                    WaitIdle();
                }
            }
            if (widget == null)
                return null;
            Android.Views.View root = null;
            Send(() =>
            {
                root = Android.Views.LayoutInflater.From(App).Inflate(widget.LayoutId, null);
                foreach (var op in widget.Ops)
                    op(root);
            });
            return root;
        }

        /// <summary>Taps a view of the widget: the pending intent set on it is sent.</summary>
        public static bool TapWidget(int viewId)
        {
            if (widget == null || !widget.Clicks.TryGetValue(viewId, out var p))
                return false;
            Send(() => Send(p));
            return true;
        }

        #endregion
    }
}
