// Stand-in for Android.Runtime.JavaList<T> and the stream adapters: lists and streams cross the handle table as they are.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JNIEnv.Value(handle) is IList items ? items as IList<T> ?? items.Cast<object>().Select(i => (T)JNIEnv.Convert(i, typeof(T))).ToList() : null;

        /// <summary>
        /// Stores the caller's list itself, where the library copies its items into a new Java
        /// ArrayList.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewHandle(items);
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle(value);
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value) => value == null ? IntPtr.Zero : JNIEnv.NewHandle(value);
    }
}
