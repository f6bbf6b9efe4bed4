// Part of the device stand-in: services of other apps on the phone, bound by their action (for example the
// vehicle-connection service), installed by the device program.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;

namespace DeviceHost
{
    public static partial class Phone
    {
        static readonly Dictionary<string, Func<IBinder>> externalServices = new Dictionary<string, Func<IBinder>>();
        static readonly Dictionary<IServiceConnection, ComponentName> externalConnections = new Dictionary<IServiceConnection, ComponentName>();

        /// <summary>Installs another app's service, bound by intents with this action.</summary>
        public static void InstallService(string action, Func<IBinder> onBind) => externalServices[action] = onBind;

        static bool BindExternal(Context from, Intent intent, IServiceConnection conn)
        {
            if (intent.Action == null || !externalServices.TryGetValue(intent.Action, out var onBind))
                return false;
            var name = new ComponentName(intent.Component?.PackageName ?? intent.Action, intent.Action);
            externalConnections[conn] = name;
            Post(() => conn.OnServiceConnected(name, onBind()));
            return true;
        }

        static void UnbindExternal(IServiceConnection conn) => externalConnections.Remove(conn);

        /// <summary>Another app's service died: its clients hear OnServiceDisconnected.</summary>
        public static void ExternalServiceDied(string action)
        {
            foreach (var c in externalConnections.Where(c => c.Value.ClassName == action).ToList())
                Post(() => c.Key.OnServiceDisconnected(c.Value));
        }
    }
}
