using System;
using System.IO;
using System.Linq;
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

        public void Boot()
        {
            // The app keeps its database connection in a static; each boot opens the one of its own data folder.
            var database = typeof(EmergencyApp.PCL.DatabaseManager).GetField("database", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            (database.GetValue(null) as IDisposable)?.Dispose();
            database.SetValue(null, null);
            Phone.Boot(DataDir, typeof(SignUpActivity).Assembly);
            Assert.Empty(Phone.Crashes);
        }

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
