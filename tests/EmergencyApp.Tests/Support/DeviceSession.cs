using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Backend;
using DeviceHost;
using Xunit;

namespace EmergencyApp.Tests
{
    /// <summary>
    /// The app on the device, against the backend stand-in run in-process on a free port, driven
    /// with the device's own commands as a person would.
    /// </summary>
    public sealed class DeviceSession : IDisposable
    {
        public readonly BackendApp Backend;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "eassist-" + Guid.NewGuid().ToString("N"));
        readonly bool ownsBackend;

        public DeviceSession(BackendApp backend = null, bool boot = true)
        {
            ownsBackend = backend == null;
            Backend = backend ?? BackendServer.Start("http://127.0.0.1:0");
            Xamarin.Android.Net.AndroidClientHandler.Network = Backend.BaseUrl;
            Phone.Out = null;
            if (boot)
                Boot();
        }

        /// <summary>
        /// Starts the app as a new process would: the app's static fields are put back to their first
        /// values (the database connection the last run kept is closed).
        /// </summary>
        public void Boot()
        {
            PCL.DatabaseManager.GetDBConnection()?.Close();
            if (firstStatics == null)
                firstStatics = new[] { typeof(SignUpActivity).Assembly, typeof(PCL.DatabaseManager).Assembly }
                    .SelectMany(a => a.GetTypes()).Where(t => !t.ContainsGenericParameters)
                    .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
            foreach (var (field, value) in firstStatics)
                field.SetValue(null, value);
            Phone.Boot(DataDir, typeof(SignUpActivity).Assembly);
            Assert.Empty(Phone.Crashes);
        }

        static System.Collections.Generic.Dictionary<FieldInfo, object> firstStatics;

        /// <summary>Stops the app and starts it again on the same data folder.</summary>
        public void Restart()
        {
            Phone.Shutdown();
            Boot();
        }

        public void Do(string command)
        {
            Phone.Execute(command);
            Assert.True(Phone.Crashes.Count == 0, "The app crashed: " + Phone.Crashes.FirstOrDefault());
        }

        public string Screen => Phone.Screen();

        /// <summary>Waits until the screen shows the text (the app may still be waiting for the network).</summary>
        public string WaitFor(string text, int timeoutMillis = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMillis);
            string screen;
            while (!(screen = Screen).Contains(text))
            {
                Assert.True(DateTime.UtcNow < end, "Waited for \"" + text + "\"; the screen shows:\n" + screen);
                Thread.Sleep(50);
                Phone.WaitIdle(1000);
            }
            return screen;
        }

        /// <summary>Waits until the condition holds (the app may be waiting for the network or a timer).</summary>
        public void WaitUntil(Func<bool> condition, string what, int timeoutMillis = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMillis);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, "Waited for " + what + "; the screen shows:\n" + Screen);
                Thread.Sleep(50);
            }
        }

        /// <summary>The printed log since boot, for what the device printed besides the screen.</summary>
        public string Log => string.Join("\n", Phone.Log);

        public void Dispose()
        {
            Phone.Shutdown();
            if (ownsBackend)
                Backend.Dispose();
            try { Directory.Delete(DataDir, true); } catch (IOException) { }
        }
    }
}
