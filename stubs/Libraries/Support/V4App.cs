// Stand-in for the Android Support v4 library's fragments (Fragment, FragmentActivity, FragmentManager and its
// transactions with a back stack), ActivityCompat and NotificationCompat.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
    public partial class Fragment : Java.Lang.Object
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentActivity Activity { get; internal set; }
        public Context Context => Activity;
        public Bundle Arguments { get; set; }
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        public bool IsAdded => Activity != null && !removed;
        public bool IsHidden { get; internal set; }
        public bool IsVisible => IsAdded && !IsHidden && View != null && View.IsShown;
        public bool IsResumed { get; internal set; }
        public bool IsDetached => !IsAdded;
        public bool RetainInstance { get; set; }
        public bool HasOptionsMenu { get; private set; }
        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;
        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(Activity);
        public Android.Content.Res.Resources Resources => Activity.Resources;
        public LayoutInflater LayoutInflater => Activity.LayoutInflater;

        internal bool removed, created, started;
        FragmentManager childManager;

        public string GetString(int resId) => Activity.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Activity.GetString(resId, formatArgs);
        public void SetHasOptionsMenu(bool hasMenu) => HasOptionsMenu = hasMenu;
        public void StartActivity(Intent intent) => Activity.StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityFromFragment(this, intent, requestCode);
        /// <summary>
        /// The permission result goes to the activity's OnRequestPermissionsResult with the request
        /// code unchanged, not to this fragment's, unlike the support library, which routes it back
        /// to the fragment.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => Activity.RequestPermissions(permissions, requestCode);
        public bool ShouldShowRequestPermissionRationale(string permission) => Activity.ShouldShowRequestPermissionRationale(permission);

        public virtual void OnAttach(Context context) { }
        public virtual void OnAttachFragment(Fragment childFragment) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        /// <summary>
        /// Nothing in this stub calls this, and every lifecycle call gets a null bundle, unlike the
        /// support library, which saves and restores fragment state with the activity.
        /// </summary>
        public virtual void OnSaveInstanceState(Bundle outState) { }
    }

    [Register("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
    public partial class FragmentActivity : Activity
    {
        FragmentManager fragments;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager(this);

        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            int index = SupportFragmentManager.Fragments.IndexOf(fragment);
            // A request code above 16 bits loses its high bits here, where the support library
            // throws; for example, the fragment at index 2 asking with code 5 sends (3 << 16) | 5
            // = 196613.
            StartActivityForResult(intent, index < 0 ? requestCode : ((index + 1) << 16) | (requestCode & 0xffff));
        }

        protected internal override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchStart();
        }

        protected internal override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.DispatchResume();
        }

        protected internal override void OnPause()
        {
            SupportFragmentManager.DispatchPause();
            base.OnPause();
        }

        protected internal override void OnStop()
        {
            SupportFragmentManager.DispatchStop();
            base.OnStop();
        }

        protected internal override void OnDestroy()
        {
            SupportFragmentManager.DispatchDestroy();
            base.OnDestroy();
        }

        /// <summary>A result for a request a fragment made itself (index in the high bits) goes to that fragment.</summary>
        protected internal override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            int index = (requestCode >> 16) - 1;
            if (index >= 0 && index < SupportFragmentManager.Fragments.Count)
                SupportFragmentManager.Fragments[index].OnActivityResult(requestCode & 0xffff, (int)resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }
    }

    [Register("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
    public partial class FragmentManager : Java.Lang.Object
    {
        internal enum OpKind { Add, Remove, Hide, Show }

        internal sealed class Op
        {
            public OpKind Kind;
            public Fragment Fragment;
            public int Container;
            public string Tag;
        }

        internal sealed class Record
        {
            public readonly List<Op> Ops = new List<Op>();
            public string Name;
        }

        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<Record> backStack = new List<Record>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public IList<Fragment> Fragments => added.ToList();
        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public Fragment FindFragmentById(int id) => added.LastOrDefault(f => f.Id == id);
        public Fragment FindFragmentByTag(string tag) => added.LastOrDefault(f => f.Tag == tag);

        /// <summary>
        /// Always false and runs nothing, so committed transactions still wait on the main looper,
        /// unlike the support library, which runs them now and returns true when any ran.
        /// </summary>
        public bool ExecutePendingTransactions() => false;

        public void PopBackStack() => Android.OS.Looper.MainLooper.Post(() => PopBackStackImmediate());

        public void PopBackStack(string name, int flags) => Android.OS.Looper.MainLooper.Post(() => PopBackStackImmediate(name, flags));

        public bool PopBackStackImmediate()
        {
            if (backStack.Count == 0)
                return false;
            var record = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            Reverse(record);
            return true;
        }

        /// <summary>Pops back to the named entry (also popping it with POP_BACK_STACK_INCLUSIVE = 1); null and inclusive pops everything.</summary>
        public bool PopBackStackImmediate(string name, int flags)
        {
            int index = name == null ? (flags == 1 ? 0 : backStack.Count) : backStack.FindLastIndex(r => r.Name == name) + (flags == 1 ? 0 : 1);
            if (name != null && index < (flags == 1 ? 0 : 1))
                return false;
            bool any = false;
            while (backStack.Count > index)
                any |= PopBackStackImmediate();
            return any;
        }

        internal void Run(Record record, bool addToBackStack)
        {
            foreach (var op in record.Ops)
                Apply(op, record, addToBackStack);
            if (addToBackStack)
                backStack.Add(record);
        }

        void Apply(Op op, Record record, bool keep)
        {
            switch (op.Kind)
            {
                case OpKind.Add:
                    Attach(op.Fragment, op.Container, op.Tag);
                    break;
                case OpKind.Remove:
                    Detach(op.Fragment, destroy: !keep);
                    break;
                case OpKind.Hide:
                    SetHidden(op.Fragment, true);
                    break;
                case OpKind.Show:
                    SetHidden(op.Fragment, false);
                    break;
            }
        }

        void Reverse(Record record)
        {
            foreach (var op in Enumerable.Reverse(record.Ops))
                switch (op.Kind)
                {
                    case OpKind.Add:
                        Detach(op.Fragment, destroy: true);
                        break;
                    case OpKind.Remove:
                        Attach(op.Fragment, op.Container, op.Fragment.Tag);
                        break;
                    case OpKind.Hide:
                        SetHidden(op.Fragment, false);
                        break;
                    case OpKind.Show:
                        SetHidden(op.Fragment, true);
                        break;
                }
        }

        internal IEnumerable<Fragment> InContainer(int container) => added.Where(f => f.Id == container).ToList();

        void Attach(Fragment f, int container, string tag)
        {
            f.Activity = activity;
            f.removed = false;
            f.Id = container;
            f.Tag = tag;
            added.Add(f);
            if (!f.created)
            {
                f.created = true;
                f.OnAttach(activity);
                f.OnCreate(null);
            }
            var parent = container == 0 ? null : activity.FindViewById<ViewGroup>(container);
            f.View = f.OnCreateView(activity.LayoutInflater, parent, null);
            if (f.View != null)
            {
                parent?.AddView(f.View);
                f.OnViewCreated(f.View, null);
            }
            f.OnActivityCreated(null);
            if (activity.Started)
                Start(f);
            if (activity.Resumed)
                Resume(f);
        }

        void Detach(Fragment f, bool destroy)
        {
            if (!added.Remove(f))
                return;
            Pause(f);
            Stop(f);
            if (f.View?.Parent is ViewGroup parent)
                parent.RemoveView(f.View);
            f.OnDestroyView();
            f.View = null;
            if (destroy)
            {
                f.OnDestroy();
                f.OnDetach();
                f.created = false;
            }
            f.removed = true;
            f.Activity = destroy ? null : f.Activity;
        }

        void SetHidden(Fragment f, bool hidden)
        {
            if (f.IsHidden == hidden)
                return;
            f.IsHidden = hidden;
            if (f.View != null)
                f.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
            f.OnHiddenChanged(hidden);
        }

        static void Start(Fragment f)
        {
            if (f.started)
                return;
            f.started = true;
            f.OnStart();
        }

        static void Resume(Fragment f)
        {
            if (f.IsResumed)
                return;
            f.IsResumed = true;
            f.OnResume();
        }

        static void Pause(Fragment f)
        {
            if (!f.IsResumed)
                return;
            f.IsResumed = false;
            f.OnPause();
        }

        static void Stop(Fragment f)
        {
            if (!f.started)
                return;
            f.started = false;
            f.OnStop();
        }

        internal void DispatchStart() => added.ToList().ForEach(Start);
        internal void DispatchResume() => added.ToList().ForEach(Resume);
        internal void DispatchPause() => added.ToList().ForEach(Pause);
        internal void DispatchStop() => added.ToList().ForEach(Stop);

        internal void DispatchDestroy()
        {
            foreach (var f in added.ToList())
                Detach(f, destroy: true);
            backStack.Clear();
        }
    }

    [Register("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
    public partial class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly FragmentManager.Record record = new FragmentManager.Record();
        bool addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        FragmentTransaction Add(FragmentManager.OpKind kind, Fragment f, int container = 0, string tag = null)
        {
            record.Ops.Add(new FragmentManager.Op { Kind = kind, Fragment = f, Container = container, Tag = tag });
            return this;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(FragmentManager.OpKind.Add, fragment, containerViewId);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) => Add(FragmentManager.OpKind.Add, fragment, containerViewId, tag);
        public FragmentTransaction Add(Fragment fragment, string tag) => Add(FragmentManager.OpKind.Add, fragment, 0, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Remove(Fragment fragment) => Add(FragmentManager.OpKind.Remove, fragment, fragment.Id, fragment.Tag);
        public FragmentTransaction Hide(Fragment fragment) => Add(FragmentManager.OpKind.Hide, fragment);
        public FragmentTransaction Show(Fragment fragment) => Add(FragmentManager.OpKind.Show, fragment);
        /// <summary>
        /// These animation and transition setters ignore their arguments, while the support library
        /// plays them when the transaction runs.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) => this;
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) => this;
        public FragmentTransaction SetTransition(int transit) => this;

        /// <summary>Replace removes what the container holds when the transaction runs, then adds the fragment.</summary>
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            record.Ops.Add(new FragmentManager.Op { Kind = FragmentManager.OpKind.Remove, Container = containerViewId });
            return Add(FragmentManager.OpKind.Add, fragment, containerViewId, tag);
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            addToBackStack = true;
            record.Name = name;
            return this;
        }

        /// <summary>
        /// Always returns 0 and never checks saved state, unlike the support library, which returns
        /// the back stack entry id or a negative number and throws after state is saved.
        /// </summary>
        public int Commit()
        {
            Android.OS.Looper.MainLooper.Post(Execute);
            return 0;
        }

        public int CommitAllowingStateLoss() => Commit();

        /// <summary>
        /// Runs at once even when AddToBackStack was called, where the support library throws.
        /// </summary>
        public void CommitNow() => Execute();

        void Execute()
        {
            // A replace's remove stands for every fragment in its container at this moment.
            var ops = new List<FragmentManager.Op>();
            foreach (var op in record.Ops)
            {
                if (op.Kind == FragmentManager.OpKind.Remove && op.Fragment == null)
                    ops.AddRange(manager.InContainer(op.Container).Select(f => new FragmentManager.Op { Kind = FragmentManager.OpKind.Remove, Fragment = f, Container = f.Id, Tag = f.Tag }));
                else
                    ops.Add(op);
            }
            record.Ops.Clear();
            record.Ops.AddRange(ops);
            manager.Run(record, addToBackStack);
        }
    }

    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => activity.RequestPermissions(permissions, requestCode);
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale(permission);
    }

    public static class NotificationCompat
    {
        public const int PriorityHigh = 1;
        public const int PriorityDefault = 0;

        public abstract class Style : Java.Lang.Object
        {
            internal string Text;
        }

        public class BigTextStyle : Style
        {
            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }

            /// <summary>
            /// The title is ignored, and SetStyle puts the big text in place of the content text;
            /// the support library keeps both and shows the big text only when expanded.
            /// </summary>
            public BigTextStyle SetBigContentTitle(string title) => this;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }
            public Builder(Context context, string channelId) { n.ChannelId = channelId; }

            /// <summary>
            /// Setters with empty bodies (icons, sound, vibration, priority, time, defaults) drop
            /// their value, where the support library stores it on the notification.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetContentTitle(string title) { n.Title = title; return this; }
            public Builder SetContentText(string text) { n.Text = text; return this; }
            public Builder SetStyle(Style style) { if (style?.Text != null) n.Text = style.Text; return this; }
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetVibrate(long[] pattern) => this;
            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }
            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }
            public Builder SetOngoing(bool ongoing) { if (ongoing) n.Flags |= NotificationFlags.OngoingEvent; return this; }
            public Builder SetChannelId(string channelId) { n.ChannelId = channelId; return this; }
            public Builder SetPriority(int pri) => this;
            public Builder SetWhen(long when) => this;
            public Builder SetDefaults(int defaults) => this;
            /// <summary>
            /// Returns the same Notification on each call, where the support library builds a new
            /// one.
            /// </summary>
            public Notification Build() => n;
        }
    }
}
