using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Renrenia.Connectnextapp.Aidl
{
    /// <summary>
    /// AIDL class that will be used to get the callbacks on the vehicle configuration status.
    /// </summary>
    public abstract class IVehicleConfigFileUpdateReceiverStub : Android.OS.Binder, IVehicleConfigFileUpdateReceiver
    {
        /// <summary>
        /// Definition of the function. The applications should implement this.
        /// </summary>
        /// <param name="Status"></param>
        public abstract void OnVehicleConfigFileupdate(int Status);

        /// <summary>
        /// Must equal the AIDL interface name used by the service when it calls back with an update
        /// status.
        /// </summary>
        private const string descriptor = "com.renrenia.connectnextapp.aidl.IVehicleConfigFileUpdateReceiver";

        /// <summary>
        /// Code 1 maps to OnVehicleConfigFileupdate, the single method.
        /// </summary>
        internal const int TransactionOnVehicleConfigFileupdate = 1;

        /// <summary>
        /// Definition for IVehicleConfigFileUpdateReceiver for the aidl stub.
        /// </summary>
        public IVehicleConfigFileUpdateReceiverStub()
        {
            this.AttachInterface(this, descriptor);
        }

        /// <summary>
        /// Binder to get the Vehicle configuration file receiver.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static IVehicleConfigFileUpdateReceiver AsInterface(IBinder obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A local object under the same descriptor is returned unwrapped; remote binders get a
            // Proxy.
            var iIn = obj.QueryLocalInterface(descriptor);
            if (iIn != null && (iIn is IVehicleConfigFileUpdateReceiver))
            {
                return (IVehicleConfigFileUpdateReceiver)iIn;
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
                case TransactionOnVehicleConfigFileupdate:
                    {
                        data.EnforceInterface(descriptor);
                        int _arg0;
                        // The status int is passed to the callback unchanged; its meaning is
                        // defined by the service, not here.
                        _arg0 = data.ReadInt();
                        this.OnVehicleConfigFileupdate(_arg0);
                        // Written after the callback completes, so the status handler runs before
                        // the reply is sent.
                        reply.WriteNoException();
                        data.WriteInt(_arg0);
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
		/// Proxy class for the VehicleConfigFileUpdateReceiver stub class.
		/// </summary>
        public class Proxy : Java.Lang.Object, IVehicleConfigFileUpdateReceiver
        {
            private IBinder remote;

			/// <summary>
			/// Constructor.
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
			/// Interface description that is used to get the binder.
			/// </summary>
			/// <returns></returns>
            public string GetInterfaceDescriptor()
            {
                return descriptor;
            }

			/// <summary>
			/// Method to notify the vehicle configuration update
			/// </summary>
			/// <param name="Status"></param>
            public void OnVehicleConfigFileupdate(int Status)
            {
                // The parcel is recycled in finally even if Transact throws.
                Parcel _data = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(Status);
                    // Sent with no reply parcel, so no status or exception returns to the sender.
                    remote.Transact(TransactionOnVehicleConfigFileupdate, _data, null, 0);
                }
                finally
                {
                    _data.Recycle();
                }
            }
        }
    }
}
