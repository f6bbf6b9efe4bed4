// Stand-in for Android.Appwidget and RemoteViews: the device keeps the app's home-screen widget; `widget` shows it
// and `widget tap <id>` sends the pending intent set on that view.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Appwidget
{
    [Register("android/appwidget/AppWidgetProvider", DoNotGenerateAcw = true)]
    public partial class AppWidgetProvider : BroadcastReceiver
    {
        /// <summary>
        /// Only the update action reaches a method here. Android's provider also routes the
        /// enabled, disabled and deleted broadcasts to OnEnabled, OnDisabled and OnDeleted.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == AppWidgetManager.ActionAppwidgetUpdate)
                OnUpdate(context, AppWidgetManager.GetInstance(context), intent.GetIntArrayExtra(AppWidgetManager.ExtraAppwidgetIds) ?? new int[0]);
        }

        public virtual void OnUpdate(Context context, AppWidgetManager appWidgetManager, int[] appWidgetIds) { }
        public virtual void OnEnabled(Context context) { }
        public virtual void OnDisabled(Context context) { }
        public virtual void OnDeleted(Context context, int[] appWidgetIds) { }
    }

    [Register("android/appwidget/AppWidgetManager", DoNotGenerateAcw = true)]
    public partial class AppWidgetManager : Java.Lang.Object
    {
        public const string ActionAppwidgetUpdate = "android.appwidget.action.APPWIDGET_UPDATE";
        public const string ExtraAppwidgetIds = "appWidgetIds";
        public const string ExtraAppwidgetId = "appWidgetId";

        static readonly AppWidgetManager instance = new AppWidgetManager();

        public static AppWidgetManager GetInstance(Context context) => instance;

        /// <summary>
        /// The provider and widget ids are ignored, and each call replaces the device's single
        /// widget; Android updates only the widgets named.
        /// </summary>
        public void UpdateAppWidget(ComponentName provider, Android.Widget.RemoteViews views) => DeviceHost.Phone.UpdateWidget(views);
        public void UpdateAppWidget(int appWidgetId, Android.Widget.RemoteViews views) => DeviceHost.Phone.UpdateWidget(views);
        public void UpdateAppWidget(int[] appWidgetIds, Android.Widget.RemoteViews views) => DeviceHost.Phone.UpdateWidget(views);
        public int[] GetAppWidgetIds(ComponentName provider) => DeviceHost.Phone.WidgetIds;
    }
}

namespace Android.Widget
{
    [Register("android/widget/RemoteViews", DoNotGenerateAcw = true)]
    public partial class RemoteViews : Java.Lang.Object
    {
        internal readonly int LayoutId;
        internal readonly List<Action<View>> Ops = new List<Action<View>>();
        internal readonly Dictionary<int, PendingIntent> Clicks = new Dictionary<int, PendingIntent>();

        public RemoteViews(string packageName, int layoutId) { LayoutId = layoutId; }

        public void SetImageViewResource(int viewId, int srcId) => Ops.Add(root => root.FindViewById<ImageView>(viewId)?.SetImageResource(srcId));
        public void SetTextViewText(int viewId, string text) => Ops.Add(root => { if (root.FindViewById(viewId) is TextView t) t.Text = text; });
        public void SetViewVisibility(int viewId, ViewStates visibility) => Ops.Add(root => { var v = root.FindViewById(viewId); if (v != null) v.Visibility = visibility; });
        public void SetOnClickPendingIntent(int viewId, PendingIntent pendingIntent) => Clicks[viewId] = pendingIntent;
    }
}
