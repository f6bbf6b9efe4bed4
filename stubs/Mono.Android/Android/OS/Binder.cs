// Stand-in for Android.OS's Binder, IBinder, IInterface, BinderConsts, TransactionFlags and the remote exceptions:
// a transaction runs in-process and synchronously.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/IBinder", DoNotGenerateAcw = true)]
    public partial interface IBinder : IJavaObject
    {
        IInterface QueryLocalInterface(string descriptor);
        bool Transact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags);
    }

    [Register("android/os/IInterface", DoNotGenerateAcw = true)]
    public partial interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    public static class BinderConsts
    {
        public const int InterfaceTransaction = 1598968902;
    }

    [Flags]
    public enum TransactionFlags
    {
        None = 0,
        Oneway = 1,
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public partial class Binder : Java.Lang.Object, IBinder
    {
        IInterface owner;
        string descriptor;

        public Binder() { }

        public void AttachInterface(IInterface owner, string descriptor)
        {
            this.owner = owner;
            this.descriptor = descriptor;
        }

        public IInterface QueryLocalInterface(string descriptor) => descriptor == this.descriptor ? owner : null;

        // The data parcel is rewound for the receiver and the reply for the caller; a call without a reply parcel
        // still gets one to write into, as the receiving side of a remote call does.
        public bool Transact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags)
        {
            data?.SetDataPosition(0);
            bool handled = OnTransact(code, data, reply ?? Parcel.Obtain(), flags);
            reply?.SetDataPosition(0);
            return handled;
        }

        protected virtual bool OnTransact(int code, Parcel data, Parcel reply, [GeneratedEnum] TransactionFlags flags)
        {
            if (code != BinderConsts.InterfaceTransaction)
                return false;
            reply.WriteString(descriptor);
            return true;
        }
    }

    [Register("android/os/RemoteException", DoNotGenerateAcw = true)]
    public partial class RemoteException : Java.Lang.Exception
    {
    }

    [Register("android/os/DeadObjectException", DoNotGenerateAcw = true)]
    public partial class DeadObjectException : RemoteException
    {
    }
}
