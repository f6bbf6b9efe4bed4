using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Android.OS;
using Java.Lang;

namespace Com.Renrenia.Connectnextapp.Aidl
{
	/// <summary>
	/// Subscription interface for the periodic messages sent from the head unit to the service.
	/// </summary>
    public abstract class IPeriodicPacketReceiverStub : Android.OS.Binder, IPeriodicPacketReceiver
    {
		/// <summary>
		/// Callback that notifies the applications that periodic messages are received from the head unit.
		/// </summary>
		/// <param name="data"></param>
        public abstract void OnSignalReceived(string data);

        /// <summary>
        /// Must match the service's AIDL interface name exactly; a mismatch makes EnforceInterface
        /// fail on every delivered signal.
        /// </summary>
        private const string descriptor = "com.renrenia.connectnextapp.aidl.IPeriodicPacketReceiver";

        /// <summary>
        /// Code 1 corresponds to the only method, OnSignalReceived.
        /// </summary>
        internal const int TransactionOnSignalReceived = 1;

		/// <summary>
		/// Constructor.
		/// </summary>
        public IPeriodicPacketReceiverStub()
        {
            this.AttachInterface(this, descriptor);
        }

		/// <summary>
		/// Binder usage.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
        public static IPeriodicPacketReceiver AsInterface(IBinder obj)
        {
            if (obj == null)
            {
                return null;
            }
            // In-process callers get this object back directly; remote binders are wrapped in a
            // Proxy.
            var iIn = obj.QueryLocalInterface(descriptor);
            if (iIn != null && (iIn is IPeriodicPacketReceiver))
            {
                return (IPeriodicPacketReceiver)iIn;
            }
            return new Proxy(obj);
        }

		/// <summary>
		/// Binder usage.
		/// </summary>
		/// <returns></returns>
        public IBinder AsBinder()
        {
            return this;
        }

		/// <summary>
		/// Called when a transaction finishes processing. This will supply the result of a transaction made via AndroidBinder.
		/// </summary>
		/// <param name="code"></param>
		/// <param name="data"></param>
		/// <param name="reply"></param>
		/// <param name="flags"></param>
		/// <returns></returns>
        protected override bool OnTransact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags)
        {
            switch (code)
            {
                case TransactionOnSignalReceived:
                    {
                        data.EnforceInterface(descriptor);
                        string _arg0;
                        // The payload is one string and may be null if the sender wrote null.
                        _arg0 = data.ReadString();
                        this.OnSignalReceived(_arg0);
                        // The reply header is written only after the callback has finished.
                        reply.WriteNoException();
                        data.WriteString(_arg0);
                        return true;
                    }
                case BinderConsts.InterfaceTransaction:
                    { 
                        reply.WriteString(descriptor);
                        return true;
                    }
            }
            return base.OnTransact(code, data, reply, flags);
        }

        /// <summary>
		/// Proxy for the peridic packet receiver.
		/// </summary>
        public class Proxy : Java.Lang.Object, IPeriodicPacketReceiver
        {
            private IBinder remote;

			/// <summary>
			/// Constructor for the proxy.
			/// </summary>
			/// <param name="remote"></param>
            public Proxy(IBinder remote)
            {
                this.remote = remote;
            }

			/// <summary>
			/// Binder usage.
			/// </summary>
			/// <returns></returns>
            public IBinder AsBinder()
            {
                return remote;
            }

			/// <summary>
			/// Interface definition.
			/// </summary>
			/// <returns></returns>
            public string GetInterfaceDescriptor()
            {
                return descriptor;
            }

			/// <summary>
			/// Callback when periodic messages are received.
			/// </summary>
			/// <param name="data"></param>
            public void OnSignalReceived(string data)
            {
                // Pooled parcel; the finally block recycles it whether or not the transaction
                // succeeds.
                Parcel _data = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(data);
                    // A null reply parcel means nothing comes back from the receiver.
                    remote.Transact(TransactionOnSignalReceived, _data, null, 0);
                }
                finally
                {
                    _data.Recycle();
                }
            }
        }
    }
}
