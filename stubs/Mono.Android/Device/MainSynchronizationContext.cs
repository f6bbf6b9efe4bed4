// Part of the device stand-in: awaits in app code that began on the main thread resume there.
using System.Threading;
using Android.OS;

namespace DeviceHost
{
    /// <summary>
    /// Runs posted callbacks on the looper's thread; Send runs inline there, else blocks until
    /// done.
    /// </summary>
    public sealed class MainSynchronizationContext : SynchronizationContext
    {
        readonly Looper looper;

        public MainSynchronizationContext(Looper looper)
        {
            this.looper = looper;
        }

        public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == looper.Thread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            looper.Post(() => { try { d(state); } finally { done.Set(); } });
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;
    }
}
