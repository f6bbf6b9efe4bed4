// Stand-in for Android.Runtime.JValue (a JNI argument) and JNINativeWrapper.
using System;

namespace Android.Runtime
{
    public struct JValue
    {
        readonly long value;
        internal long Raw => value;
        public JValue(int value) { this.value = value; }
        public JValue(long value) { this.value = value; }
        public JValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
        public JValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JValue(bool value) { this.value = value ? 1 : 0; }
        public JValue(IntPtr value) { this.value = (long)value; }
        public JValue(IJavaObject value) { this.value = (long)(value?.Handle ?? IntPtr.Zero); }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate itself, where the library wraps it to catch its exceptions.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
