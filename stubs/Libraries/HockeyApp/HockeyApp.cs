// Stand-in for the HockeyApp SDK (crash and usage reports): registration does nothing.
namespace HockeyApp.Android
{
    public static class CrashManager
    {
        public static void Register(global::Android.Content.Context context, string appIdentifier) { }
    }
}

namespace HockeyApp.Android.Metrics
{
    public static class MetricsManager
    {
        public static void Register(global::Android.App.Application application, string appIdentifier) { }
    }
}
