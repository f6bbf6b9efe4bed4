/*
 * Writes debug and error messages to the Android log under one shared tag for filtering.
 */
using Android.Util;

namespace EmergencyApp.Utils
{
    public static class Logger
    {
        const string Tag = "EmergencyApp";

        public static void DebugLog(string message)
        {
            Log.Debug(Tag, message);
        }

        public static void ErrorLog(string message)
        {
            Log.Error(Tag, message);
        }
    }
}
