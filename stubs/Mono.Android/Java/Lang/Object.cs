// Stand-in for Mono.Android's Java.Lang.Object: a managed peer with a handle in the stand-in's handle table.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
            // Mono.Android starts a Java instance through JNI here. This stub only asks
            // JNIEnv.NewPeerHandle for a handle.
            handle = JNIEnv.NewPeerHandle(this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");
        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JNIEnv.SetPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
            JNIEnv.Forget(handle, this);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        // The registered peer if it is a T, else a T (an interface's or abstract class's Invoker) wrapping the handle.
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (JNIEnv.Peer(handle) is T peer)
                return peer;
            var value = JNIEnv.Value(handle);
            if (value is string && typeof(T).IsAssignableFrom(typeof(String)))
                return new String(handle, transfer) as T;
            var type = typeof(T);
            if (type.IsInterface || type.IsAbstract)
                type = type.Assembly.GetType(type.FullName + "Invoker", true);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(double value) => new Double(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static explicit operator int(Object value) => Convert.ToInt32(value?.Unboxed);
        public static explicit operator long(Object value) => Convert.ToInt64(value?.Unboxed);
        public static explicit operator double(Object value) => Convert.ToDouble(value?.Unboxed);
        public static explicit operator bool(Object value) => Convert.ToBoolean(value?.Unboxed);
        public static explicit operator string(Object value) => value?.ToString();

        internal virtual object Unboxed => ToString();
    }
}
