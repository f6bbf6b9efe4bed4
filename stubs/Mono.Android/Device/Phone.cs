// Part of the device stand-in: the phone that runs the app in-process. It boots the app's Application class,
// keeps the activity stack, services, receivers and the device's own state (contacts, accounts, location, SMS,
// calls, notifications, alarms), and prints what a person would see.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace DeviceHost
{
    public static partial class Phone
    {
        static readonly object gate = new object();

        public static string DataDir { get; private set; }
        public static Assembly AppAssembly { get; private set; }
        public static Looper Main { get; private set; }
        public static Application App { get; private set; }
        internal static ContextImpl AppContext { get; private set; }

        /// <summary>Where the device prints (toasts, SMS, calls, intents to other apps, crashes).</summary>
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Everything the device printed since boot, for a reader that is not watching Out.</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>Exceptions the app did not handle.</summary>
        public static readonly List<Exception> Crashes = new List<Exception>();

        internal static readonly List<Activity> Activities = new List<Activity>();

        public static bool IsRunning => Main != null;

        /// <summary>Counts the boots, so state kept by libraries can tell a new run of the app.</summary>
        public static int Generation { get; private set; }

        public static void Print(string line)
        {
            lock (gate)
            {
                Log.Add(line);
                Out?.WriteLine(line);
            }
        }

        /// <summary>
        /// Boots the app as Android does: HOME points at the data folder (with its Documents folder, .NET's Personal
        /// folder on Linux), the [Application] class is made through its (IntPtr, JniHandleOwnership) constructor and
        /// created, then the launcher activity starts, with the given intent when one is passed.
        /// </summary>
        public static void Boot(string dataDir, Assembly appAssembly, Intent launchIntent = null)
        {
            if (IsRunning)
                Shutdown();
            DataDir = Path.GetFullPath(dataDir);
            Directory.CreateDirectory(Path.Combine(DataDir, "Documents"));
            System.Environment.SetEnvironmentVariable("HOME", DataDir);
            AppAssembly = appAssembly;
            Generation++;
            LoadState();
            Main = Looper.StartMain("main");
            Send(() =>
            {
                AppContext = new ContextImpl();
                var appType = appAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null && typeof(Application).IsAssignableFrom(t)) ?? typeof(Application);
                var ctor = appType.GetConstructor(new[] { typeof(IntPtr), typeof(JniHandleOwnership) });
                App = ctor != null
                    ? (Application)ctor.Invoke(new object[] { JNIEnv.NewPeerHandle(null), JniHandleOwnership.DoNotTransfer })
                    : (Application)Activator.CreateInstance(appType);
                App.Attach(AppContext);
                Application.Context = App;
                App.OnCreate();
                var launcher = appAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                var intent = launchIntent ?? new Intent(Intent.ActionMain);
                if (intent.Component == null)
                    intent.SetComponent(new ComponentName(AppContext, launcher));
                intent.AddFlags(ActivityFlags.NewTask);
                StartActivity(App, intent, -1);
            });
            WaitIdle();
        }

        /// <summary>Stops the app: activities and services are destroyed, the main thread ends.</summary>
        public static void Shutdown()
        {
            if (!IsRunning)
                return;
            try
            {
                Send(() =>
                {
                    foreach (var a in Activities.ToList())
                        DestroyActivity(a);
                    foreach (var s in services.Values.ToList())
                        s.OnDestroy();
                });
            }
            catch (Exception)
            {
            }
            // The main thread finishes the message it is running before the phone's state goes.
            var main = Main;
            main.Quit();
            if (Thread.CurrentThread != main.Thread)
                main.Thread.Join(5000);
            Main = null;
            LocationChanged = null;
            PushReceived = null;
            Activities.Clear();
            services.Clear();
            receivers.Clear();
            ResetState();
        }

        /// <summary>Runs an action on the main thread and waits for it.</summary>
        public static void Send(Action action)
        {
            if (Thread.CurrentThread == Main.Thread)
            {
                action();
                return;
            }
            Exception error = null;
            using var done = new ManualResetEventSlim();
            Main.Post(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null)
                throw new TargetInvocationException(error);
        }

        public static void Post(Action action, long delayMillis = 0) => Main.Post(action, delayMillis);

        static int inFlight;

        internal static void NetworkStarted() => Interlocked.Increment(ref inFlight);
        internal static void NetworkEnded() => Interlocked.Decrement(ref inFlight);

        /// <summary>Waits until the main thread has nothing due and no request of the app is on the network.</summary>
        public static bool WaitIdle(int timeoutMillis = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMillis);
            int quiet = 0;
            while (DateTime.UtcNow < end)
            {
                if (Main == null)
                    return true;
                if (Main.IsIdle && Volatile.Read(ref inFlight) == 0)
                {
                    if (++quiet >= 3)
                        return true;
                }
                else
                    quiet = 0;
                Thread.Sleep(15);
            }
            return false;
        }

        /// <summary>Moves the device clock ahead: delayed messages and alarms that fall due run.</summary>
        public static void AdvanceTime(long millis)
        {
            long target = Main.Now + millis;
            WaitIdle();
            // The clock steps from one due message to the next, so work that each message posts in
            // turn (a countdown) runs on time.
            while (Main.NextDue is long due && due <= target)
            {
                Main.Advance(Math.Max(0, due - Main.Now));
                WaitIdle();
            }
            Main.Advance(Math.Max(0, target - Main.Now));
            WaitIdle();
        }

        /// <summary>Milliseconds since 1970 on the device clock (wall clock plus the time the device was moved ahead).</summary>
        public static long CurrentTimeMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + (Main == null ? 0 : Main.Offset);

        internal static void OnUncaughtException(Exception e)
        {
            if (AndroidEnvironment.RaiseThrowable(e))
            {
                Print("E/AndroidRuntime: handled by the app: " + e.GetType().Name + ": " + e.Message);
                return;
            }
            lock (gate)
                Crashes.Add(e);
            Print("FATAL EXCEPTION: " + e);
        }

        /// <summary>The app's types by name, for the launcher, receivers and services.</summary>
        internal static IEnumerable<Type> AppTypes => AppAssembly.GetTypes();
    }
}
