// Stand-in for Android.Text: text helpers, editable/spannable text and the text-change event arguments.
using System;
using Android.Runtime;

namespace Android.Text
{
    public static class TextUtils
    {
        public static bool IsEmpty(string str) => string.IsNullOrEmpty(str);
        public static bool IsEmpty(Java.Lang.ICharSequence str) => str == null || str.Length() == 0;
    }

    [Register("android/text/Editable", DoNotGenerateAcw = true)]
    public partial interface IEditable : Java.Lang.ICharSequence
    {
    }

    [Register("android/text/Spannable", DoNotGenerateAcw = true)]
    public partial interface ISpannable : Java.Lang.ICharSequence
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
    }

    [Register("android/text/SpannableString", DoNotGenerateAcw = true)]
    public partial class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string text;

        public SpannableString(string source) { text = source ?? ""; }
        public SpannableString(Java.Lang.ICharSequence source) : this(source?.ToString()) { }

        public int Length() => text.Length;
        public char CharAt(int index) => text[index];
        public override string ToString() => text;
        /// <summary>
        /// Spans are dropped, so the text carries no styling.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) { }
    }

    [Register("android/text/SpannableStringBuilder", DoNotGenerateAcw = true)]
    public partial class SpannableStringBuilder : SpannableString, IEditable
    {
        /// <summary>
        /// Holds a fixed string: unlike the library's builder it has no editing calls.
        /// </summary>
        public SpannableStringBuilder(string text) : base(text) { }
    }

    [Flags]
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
        InclusiveInclusive = 18,
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        TextVariationPassword = 128,
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public System.Collections.Generic.IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }

        public IEditable Editable { get; }
    }
}

namespace Android.Text.Style
{
    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public partial class ForegroundColorSpan : Java.Lang.Object
    {
        /// <summary>
        /// The color is dropped here, where the library's span keeps it.
        /// </summary>
        public ForegroundColorSpan(Android.Graphics.Color color) { }
        public ForegroundColorSpan(int color) { }
    }
}
