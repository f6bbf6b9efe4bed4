// Stand-in for Google Play services' common client (Android.Gms.Common, .Apis): always available; a client connects at once.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common
{
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        /// <summary>
        /// Always Success here, unlike Play services, which reports a missing, outdated or disabled
        /// install on the device.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;
        public bool IsUserResolvableError(int errorCode) => false;
        public string GetErrorString(int errorCode) => "SUCCESS";
    }

    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }
}

namespace Android.Gms.Common.Apis
{
    public class GoogleApiClient : Java.Lang.Object
    {
        readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();
        internal Context Context;

        public bool IsConnected { get; private set; }

        public void Connect()
        {
            if (IsConnected)
                return;
            IsConnected = true;
            new Handler().Post(() => callbacks.ForEach(c => c.OnConnected(null)));
        }

        public interface IConnectionCallbacks : Android.Runtime.IJavaObject
        {
            void OnConnected(Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : Android.Runtime.IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            readonly GoogleApiClient client = new GoogleApiClient();
            bool autoManage;

            public Builder(Context context) { client.Context = context; }
            /// <summary>
            /// The failure listener is dropped here, unlike the real builder, which registers it
            /// too.
            /// </summary>
            public Builder(Context context, IConnectionCallbacks callbacks, IOnConnectionFailedListener listener) : this(context) { AddConnectionCallbacks(callbacks); }

            // An auto-managed client connects with its activity, i.e. straight away here.
            public Builder EnableAutoManage(Android.Support.V4.App.FragmentActivity activity, IOnConnectionFailedListener listener)
            {
                autoManage = true;
                return this;
            }

            /// <summary>
            /// The API is ignored here; a real client serves only the APIs added to it.
            /// </summary>
            public Builder AddApi(Api api, Java.Lang.Object options = null) => this;

            public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
            {
                client.callbacks.Add(listener);
                return this;
            }

            /// <summary>
            /// The listener is dropped, so no failure is ever reported here; the real client calls
            /// it when connecting fails.
            /// </summary>
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) => this;

            public GoogleApiClient Build()
            {
                if (autoManage)
                    client.Connect();
                return client;
            }
        }
    }

    public interface IResultCallback : Android.Runtime.IJavaObject
    {
        void OnResult(Java.Lang.Object result);
    }

    public class Scope : Java.Lang.Object
    {
        public Scope(string scopeUri) { }
    }

    public class Api : Java.Lang.Object { }

    public class PendingResult : Java.Lang.Object
    {
        public TaskAwaiter GetAwaiter() => Task.CompletedTask.GetAwaiter();
    }

    public class Statuses : Java.Lang.Object
    {
        public int StatusCode { get; internal set; }
    }
}
