// Stand-in for Android.Content.Intent: an action, data, component and extras handed between the app's parts.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraText = "android.intent.extra.TEXT";

        Bundle extras;

        public Intent() { }
        public Intent(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext, type);
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Data = o.Data;
            Component = o.Component;
            Flags = o.Flags;
            Type = o.Type;
            Categories.AddRange(o.Categories);
            if (o.extras != null)
                PutExtras(o.extras);
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public string Type { get; set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        public List<string> Categories { get; } = new List<string>();
        public Bundle Extras => extras;

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetComponent(ComponentName component)
        {
            Component = component;
            return this;
        }

        public Intent SetClass(Context packageContext, Type type) => SetComponent(new ComponentName(packageContext, type));

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent AddCategory(string category)
        {
            Categories.Add(category);
            return this;
        }

        Bundle Out => extras ??= new Bundle();

        public Intent PutExtra(string name, string value) { Out.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Out.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { Out.PutLong(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Out.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, double value) { Out.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, float value) { Out.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, byte[] value) { Out.PutByteArray(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Out.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, int[] value) { Out.PutIntArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { Out.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { Out.PutParcelable(name, value); return this; }

        public Intent PutExtras(Bundle extras)
        {
            Out.PutAll(extras);
            return this;
        }

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);
        public string GetStringExtra(string name) => extras?.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => HasExtra(name) ? extras.GetInt(name, defaultValue) : defaultValue;
        public long GetLongExtra(string name, long defaultValue) => HasExtra(name) ? extras.GetLong(name, defaultValue) : defaultValue;
        public bool GetBooleanExtra(string name, bool defaultValue) => HasExtra(name) ? extras.GetBoolean(name, defaultValue) : defaultValue;
        public double GetDoubleExtra(string name, double defaultValue) => HasExtra(name) ? extras.GetDouble(name, defaultValue) : defaultValue;
        public float GetFloatExtra(string name, float defaultValue) => HasExtra(name) ? extras.GetFloat(name, defaultValue) : defaultValue;
        public byte[] GetByteArrayExtra(string name) => extras?.GetByteArray(name);
        public string[] GetStringArrayExtra(string name) => extras?.GetStringArray(name);
        public Java.Lang.Object GetParcelableExtra(string name) => extras?.GetParcelable(name);
        public int[] GetIntArrayExtra(string name) => extras?.GetIntArray(name);

        public static Intent CreateChooser(Intent target, string title) => target;

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add(Action);
            if (Data != null) parts.Add(Data.ToString());
            if (Component != null) parts.Add(Component.ClassName);
            if (extras != null)
                foreach (var key in extras.KeySet())
                    parts.Add(key + "=" + extras.Get(key));
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x4000000,
        ReorderToFront = 0x20000,
        NoAnimation = 0x10000,
        ClearTask = 0x8000,
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
    }

    [Register("android/content/ComponentName", DoNotGenerateAcw = true)]
    public sealed partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(Context packageContext, Type type)
        {
            Type = type;
            PackageName = DeviceHost.Phone.PackageName;
            ClassName = type.FullName;
        }

        public ComponentName(Context packageContext, string className)
        {
            PackageName = DeviceHost.Phone.PackageName;
            ClassName = className;
            Type = DeviceHost.Phone.FindAppType(className);
        }

        public ComponentName(Context packageContext, Java.Lang.Class cls) : this(packageContext, cls.Name) { }

        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
            Type = DeviceHost.Phone.FindAppType(className);
        }

        internal Type Type { get; }
        public string PackageName { get; }
        public string ClassName { get; }
        public string ShortClassName => ClassName;
    }

    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public partial class IntentFilter : Java.Lang.Object
    {
        internal readonly List<string> Actions = new List<string>();

        public IntentFilter() { }
        public IntentFilter(string action) { Actions.Add(action); }

        public void AddAction(string action) => Actions.Add(action);
        public void AddCategory(string category) { }
        public int Priority { get; set; }

        internal bool Matches(Intent intent) => intent.Action != null && Actions.Contains(intent.Action);
    }

    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract void OnReceive(Context context, Intent intent);

        public int ResultCode { get; set; }
        public bool IsInitialStickyBroadcast => false;
        public PendingResult GoAsync() => new PendingResult();

        public sealed class PendingResult : Java.Lang.Object
        {
            public void Finish() { }
        }
    }

    [Register("android/content/ServiceConnection", DoNotGenerateAcw = true)]
    public partial interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, Android.OS.IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }
}
