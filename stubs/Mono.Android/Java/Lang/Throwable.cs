// Stand-in for Java.Lang.Throwable and the Java exceptions the code throws or catches (a .NET exception with a handle).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject
    {
        IntPtr handle;
        public Throwable() : this(null) { }
        public Throwable(string message) : base(message) { handle = JNIEnv.NewPeerHandle(this); }
        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JNIEnv.SetPeer(value, this);
        }

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Throwable");
        protected virtual Type ThresholdType => typeof(Throwable);
        /// <summary>
        /// Writes the .NET exception text to Console.Error. Mono.Android calls Java's
        /// printStackTrace instead.
        /// </summary>
        public void PrintStackTrace() => Console.Error.WriteLine(this);
        /// <summary>
        /// Does nothing here, unlike Mono.Android, where Dispose releases the Java reference behind
        /// the handle.
        /// </summary>
        public void Dispose() { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/SecurityException", DoNotGenerateAcw = true)]
    public partial class SecurityException : RuntimeException
    {
        public SecurityException(string message) : base(message) { }
    }

    [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    [Register("java/lang/ClassCastException", DoNotGenerateAcw = true)]
    public partial class ClassCastException : RuntimeException
    {
    }
}
