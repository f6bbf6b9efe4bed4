// Stand-in for Android.App.Activity and Application: screens run by the device's activity stack, and the app object.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base((Context)null) { }
        /// <summary>
        /// The theme id is ignored here, unlike Android, which applies that theme.
        /// </summary>
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
        protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : ContextThemeWrapper
    {
        internal readonly FrameLayout Content;
        internal readonly List<Dialog> Dialogs = new List<Dialog>();
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal bool Created, Started, Resumed, Destroyed;
        LayoutInflater inflater;

        public Activity()
        {
            Content = new FrameLayout(this);
            Content.Id = global::Android.Resource.Id.Content;
        }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            Content = new FrameLayout(this);
            Content.Id = global::Android.Resource.Id.Content;
        }

        public Intent Intent { get; set; }
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed => Destroyed;
        public virtual string Title { get; set; }
        public Application Application => DeviceHost.Phone.App;
        public LayoutInflater LayoutInflater => inflater ??= new LayoutInflater(this);
        /// <summary>
        /// Always the content frame, where Android gives the focused view or null.
        /// </summary>
        public View CurrentFocus => Content;
        public Window Window => new Window(this);
        public ComponentName ComponentName => new ComponentName(this, GetType());

        public override void StartActivity(Intent intent) => DeviceHost.Phone.StartActivity(this, intent, -1);

        public virtual void StartActivityForResult(Intent intent, int requestCode) => DeviceHost.Phone.StartActivity(this, intent, requestCode);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void Finish() => DeviceHost.Phone.FinishActivity(this);

        public void FinishAffinity() => DeviceHost.Phone.FinishAll();

        /// <summary>
        /// Finishes every activity instead of moving the task to the background as Android does.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            DeviceHost.Phone.FinishAll();
            return true;
        }

        public void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == Looper.MainLooper.Thread)
                action();
            else
                Looper.MainLooper.Post(action);
        }

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Content, true);
        }

        public virtual void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id) => Content.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Content.FindViewById<T>(id);

        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            // Every result keeps the enum's default, Permission.Granted, and no prompt appears,
            // unlike Android, which asks the user.
            var results = new Permission[permissions.Length];
            Looper.MainLooper.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }

        /// <summary>
        /// Always false, where Android returns true after an earlier denial made without choosing
        /// never to be asked again.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        public void InvalidateOptionsMenu() { }

        protected internal virtual void OnCreate(Bundle savedInstanceState) => Created = true;
        protected internal virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() => Started = true;
        protected internal virtual void OnRestart() { }
        protected internal virtual void OnResume() => Resumed = true;
        protected internal virtual void OnPostResume() { }
        protected internal virtual void OnPause() => Resumed = false;
        protected internal virtual void OnStop() => Started = false;
        protected internal virtual void OnDestroy() => Destroyed = true;
        protected internal virtual void OnNewIntent(Intent intent) { }
        protected internal virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual void OnBackPressed() => Finish();
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public partial class Application : ContextWrapper
    {
        public Application() : base((Context)null) { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The running app's context.</summary>
        public static Context Context { get; internal set; }

        internal void Attach(Context @base) => AttachBaseContext(@base);

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
    }
}
