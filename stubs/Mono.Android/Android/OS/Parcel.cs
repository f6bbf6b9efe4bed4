// Stand-in for Android.OS.Parcel: an in-process parcel; values are read back in the order they were written.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed partial class Parcel : Java.Lang.Object
    {
        readonly List<object> items = new List<object>();
        int position;

        Parcel() { }

        public static Parcel Obtain() => new Parcel();
        public void Recycle() { items.Clear(); position = 0; }

        // Positions count values, not bytes.
        public int DataPosition() => position;
        public void SetDataPosition(int pos) => position = pos;

        void Write(object value)
        {
            if (position < items.Count)
                items[position] = value;
            else
                items.Add(value);
            position++;
        }

        // Past the end a read answers the default, as Android's does; a value of another type fails the cast.
        T Read<T>() => position < items.Count ? (T)items[position++] : default;

        public void WriteInt(int val) => Write(val);
        public int ReadInt() => Read<int>();
        public void WriteLong(long val) => Write(val);
        public long ReadLong() => Read<long>();
        public void WriteDouble(double val) => Write(val);
        public double ReadDouble() => Read<double>();
        public void WriteString(string val) => Write(val);
        public string ReadString() => Read<string>();
        public void WriteIntArray(int[] val) => Write(val?.Clone());
        public int[] CreateIntArray() => (int[])Read<int[]>()?.Clone();
        public void WriteStrongBinder(IBinder val) => Write(val);
        public IBinder ReadStrongBinder() => Read<IBinder>();

        public void WriteInterfaceToken(string interfaceName) => Write(interfaceName);

        public void EnforceInterface(string interfaceName)
        {
            if (ReadString() != interfaceName)
                throw new Java.Lang.SecurityException("Binder invocation to an incorrect interface");
        }

        public void WriteNoException() => WriteInt(0);

        // The reply's header: 0 when the call returned normally, else an exception code and its message.
        public void ReadException()
        {
            int code = ReadInt();
            if (code != 0)
                throw new Java.Lang.RuntimeException(ReadString());
        }
    }
}
