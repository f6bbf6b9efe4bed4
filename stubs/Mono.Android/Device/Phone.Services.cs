// Part of the device stand-in: services, broadcasts (app-wide, and the app's manifest receivers), dialogs and toasts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;

namespace DeviceHost
{
    public static partial class Phone
    {
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        static readonly Dictionary<IServiceConnection, (Type Service, ComponentName Name)> connections = new Dictionary<IServiceConnection, (Type, ComponentName)>();
        static int startId;

        /// <summary>The services that are running.</summary>
        public static IReadOnlyCollection<Service> Services => services.Values;

        static Service EnsureService(Type type)
        {
            if (!services.TryGetValue(type, out var service))
            {
                service = (Service)Activator.CreateInstance(type);
                service.AttachBaseContext(AppContext);
                services[type] = service;
                service.OnCreate();
            }
            return service;
        }

        /// <summary>
        /// When no component is set, this stub matches the action against the app's services'
        /// intent filters. Android, from 5.0, throws IllegalArgumentException for an implicit
        /// service intent.
        /// </summary>
        static Type ServiceType(Intent intent) =>
            intent.Component?.Type ?? AppTypes.FirstOrDefault(t => typeof(Service).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));

        internal static ComponentName StartService(Context from, Intent intent)
        {
            var type = ServiceType(intent);
            if (type == null)
            {
                Logcat("W/ActivityManager: Unable to start service " + intent + ": not found");
                return null;
            }
            Post(() =>
            {
                var service = EnsureService(type);
                // startId is one counter shared by all services and never reset by Shutdown.
                // Android numbers the starts of each service instance from 1.
                service.OnStartCommand(intent, StartCommandFlags.None, ++startId);
            });
            return new ComponentName(from, type);
        }

        internal static bool StopService(Intent intent)
        {
            var type = ServiceType(intent);
            if (type == null || !services.ContainsKey(type))
                return false;
            Post(() => StopService(type));
            return true;
        }

        internal static void StopService(Type type)
        {
            if (!services.TryGetValue(type, out var service) || connections.Values.Any(c => c.Service == type))
                return;
            services.Remove(type);
            service.StopForegroundInternal();
            service.OnDestroy();
        }

        internal static bool BindService(Context from, Intent intent, IServiceConnection conn)
        {
            var type = ServiceType(intent);
            if (type == null)
                return BindExternal(from, intent, conn);
            var name = new ComponentName(from, type);
            connections[conn] = (type, name);
            Post(() =>
            {
                // OnBind runs on every bind here. Android calls onBind once per distinct intent
                // and hands its cached binder to later clients.
                var binder = EnsureService(type).OnBind(intent);
                conn.OnServiceConnected(name, binder);
            });
            return true;
        }

        internal static void UnbindService(IServiceConnection conn)
        {
            if (!connections.Remove(conn, out var c))
            {
                UnbindExternal(conn);
                return;
            }
            Post(() =>
            {
                if (connections.Values.All(x => x.Service != c.Service) && services.TryGetValue(c.Service, out var s))
                {
                    // This stub passes null where Android passes the binding intent. It also
                    // destroys the service even if it was started, while Android keeps a started
                    // service running until it is stopped.
                    s.OnUnbind(null);
                    StopService(c.Service);
                }
            });
        }

        internal static Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            receivers.Add((receiver, filter));
            return filter.Actions.Contains(Intent.ActionBatteryChanged) ? BatteryIntent() : null;
        }

        internal static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
        }

        /// <summary>Delivers a broadcast to the registered receivers and to the app's manifest receivers whose filter takes it.</summary>
        public static void SendBroadcast(Context from, Intent intent) => Post(() => Deliver(intent));

        static void Deliver(Intent intent)
        {
            foreach (var (receiver, _) in receivers.Where(r => r.Filter.Matches(intent)).ToList())
                receiver.OnReceive(AppContext, intent);
            foreach (var t in AppTypes.Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<BroadcastReceiverAttribute>() != null))
            {
                bool byComponent = intent.Component?.Type == t;
                if (!byComponent && !t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                    continue;
                var receiver = (BroadcastReceiver)Activator.CreateInstance(t);
                receiver.OnReceive(App, intent);
            }
        }

        internal static void ShowDialog(Dialog dialog)
        {
            var owner = dialog.Context as Activity ?? TopActivity;
            owner?.Dialogs.Add(dialog);
        }

        internal static void HideDialog(Dialog dialog)
        {
            foreach (var a in Activities)
                a.Dialogs.Remove(dialog);
        }

        /// <summary>Toasts shown since boot.</summary>
        public static readonly List<string> Toasts = new List<string>();

        internal static void ShowToast(string text)
        {
            lock (gate)
                Toasts.Add(text);
            Print("Toast: " + text);
        }

        /// <summary>Lines the app logged (Android.Util.Log, the app's Logger), kept but not printed.</summary>
        public static readonly List<string> LogcatLines = new List<string>();

        internal static void Logcat(string line)
        {
            lock (gate)
                LogcatLines.Add(line);
        }
    }
}
