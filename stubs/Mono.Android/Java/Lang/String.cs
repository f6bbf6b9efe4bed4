// Stand-in for Java.Lang.String and ICharSequence: a Java string held in the handle table.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", DoNotGenerateAcw = true)]
    public partial interface ICharSequence : IJavaObject
    {
        int Length();
        char CharAt(int index);
        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public partial class String : Object, ICharSequence
    {
        public String(string value) : base(JNIEnv.NewString(value), JniHandleOwnership.DoNotTransfer) { }
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int Length() => ToString().Length;
        /// <summary>
        /// Out of range throws IndexOutOfRangeException here, not Java's
        /// StringIndexOutOfBoundsException.
        /// </summary>
        public char CharAt(int index) => ToString()[index];
        public override string ToString() => JNIEnv.GetString(Handle, JniHandleOwnership.DoNotTransfer);
        public override bool Equals(object obj) => obj is String s && s.ToString() == ToString();
        public override int GetHashCode() => ToString()?.GetHashCode() ?? 0;

        public static implicit operator String(string value) => value == null ? null : new String(value);
        public static implicit operator string(String value) => value?.ToString();
    }
}
