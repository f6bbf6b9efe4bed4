// Stand-in for Android.OS.Looper: the device's main thread runs one message queue; delayed messages fall due on
// the device clock, which the device can move ahead (the `wait` command).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        sealed class Message
        {
            public long Due;
            public long Seq;
            public Action Callback;
            public object Token;
            public object Owner;
        }

        static Looper mainLooper;
        [ThreadStatic] static Looper current;

        readonly object gate = new object();
        readonly List<Message> queue = new List<Message>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long offset, seq;
        bool busy, quit;

        public Thread Thread { get; private set; }

        public static Looper MainLooper => mainLooper;

        public static Looper MyLooper() => current;

        /// <summary>Milliseconds on the device clock.</summary>
        internal long Now
        {
            get { lock (gate) return clock.ElapsedMilliseconds + offset; }
        }

        internal static Looper StartMain(string name)
        {
            var looper = new Looper();
            var ready = new ManualResetEventSlim();
            looper.Thread = new Thread(() =>
            {
                current = looper;
                SynchronizationContext.SetSynchronizationContext(new DeviceHost.MainSynchronizationContext(looper));
                ready.Set();
                looper.Loop();
            }) { IsBackground = true, Name = name };
            mainLooper = looper;
            looper.Thread.Start();
            ready.Wait();
            return looper;
        }

        internal void Post(Action callback, long delayMillis = 0, object token = null, object owner = null)
        {
            lock (gate)
            {
                // Due times are on the device clock, so Advance can make delayed messages fall due
                // early in real time, whereas Android counts them on uptime.
                queue.Add(new Message { Due = clock.ElapsedMilliseconds + offset + Math.Max(0, delayMillis), Seq = ++seq, Callback = callback, Token = token ?? callback, Owner = owner });
                Monitor.PulseAll(gate);
            }
        }

        internal void Remove(object token) => Remove(m => Equals(m.Token, token));

        /// <summary>Removes the messages a handler posted: those with this token, or all when the token is null.</summary>
        internal void Remove(object owner, object token) => Remove(m => m.Owner == owner && (token == null || Equals(m.Token, token)));

        void Remove(Predicate<Message> match)
        {
            lock (gate)
                queue.RemoveAll(match);
        }

        internal void Advance(long millis)
        {
            lock (gate)
            {
                offset += millis;
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>When the earliest waiting message falls due (device clock), or null when none waits.</summary>
        internal long? NextDue
        {
            get
            {
                lock (gate)
                    return queue.Count == 0 ? null : queue.Min(m => m.Due);
            }
        }

        /// <summary>How far the device clock was moved ahead of real time.</summary>
        internal long Offset
        {
            get { lock (gate) return offset; }
        }

        /// <summary>True when nothing is running and nothing is due now.</summary>
        internal bool IsIdle
        {
            get
            {
                lock (gate)
                {
                    long now = clock.ElapsedMilliseconds + offset;
                    return !busy && !queue.Exists(m => m.Due <= now);
                }
            }
        }

        internal void Quit()
        {
            lock (gate)
            {
                quit = true;
                queue.Clear();
                Monitor.PulseAll(gate);
            }
        }

        void Loop()
        {
            while (true)
            {
                Message next = null;
                lock (gate)
                {
                    while (next == null)
                    {
                        if (quit)
                            return;
                        long now = clock.ElapsedMilliseconds + offset;
                        Message first = null;
                        foreach (var m in queue)
                            if (first == null || m.Due < first.Due || (m.Due == first.Due && m.Seq < first.Seq))
                                first = m;
                        if (first != null && first.Due <= now)
                        {
                            queue.Remove(first);
                            next = first;
                            busy = true;
                        }
                        else
                            Monitor.Wait(gate, first == null ? 200 : (int)Math.Min(200, first.Due - now));
                    }
                }
                try
                {
                    next.Callback();
                }
                catch (Exception e)
                {
                    // An exception from a callback goes to the device's handler, and the loop then
                    // takes the next message; on Android it would end the looper thread.
                    DeviceHost.Phone.OnUncaughtException(e);
                }
                finally
                {
                    lock (gate)
                        busy = false;
                }
            }
        }
    }

    public partial class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        /// <summary>
        /// A thread without a looper falls back to the main one, unlike Android, where this
        /// constructor throws on such a thread.
        /// </summary>
        public Handler() : this(Looper.MyLooper() ?? Looper.MainLooper) { }

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public Looper Looper => looper;

        public bool Post(Action action)
        {
            // Always true, even after Quit has emptied the queue and stopped the loop, whereas
            // Android answers false once the looper is quitting.
            looper.Post(action, 0, null, this);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Post(action, delayMillis, null, this);
            return true;
        }

        public void RemoveCallbacks(Action action)
        {
            looper.Remove(this, action);
        }

        public void RemoveCallbacksAndMessages(Java.Lang.Object token)
        {
            looper.Remove(this, token);
        }
    }
}
