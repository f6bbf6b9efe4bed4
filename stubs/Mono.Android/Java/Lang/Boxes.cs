// Stand-in for Java.Lang's boxed primitives (Number, Integer, Long, Double, Float, Boolean).
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Object
    {
        /// <summary>
        /// Whole doubles and floats print without a decimal point here (1.0 gives "1"), unlike
        /// Java, which prints "1.0".
        /// </summary>
        public override string ToString() => Convert.ToString(Unboxed, CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj?.GetType() == GetType() && Equals(((Object)obj).Unboxed, Unboxed);
        public override int GetHashCode() => Unboxed.GetHashCode();
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Number
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        internal override object Unboxed => value;
        public static int ParseInt(string s) => int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number
    {
        readonly long value;
        public Long(long value) { this.value = value; }
        internal override object Unboxed => value;
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Number
    {
        readonly double value;
        public Double(double value) { this.value = value; }
        internal override object Unboxed => value;
        /// <summary>
        /// Bad input throws FormatException here rather than Java's NumberFormatException. A
        /// trailing f or d suffix, which Java accepts, is rejected.
        /// </summary>
        public static double ParseDouble(string s) => double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Number
    {
        readonly float value;
        public Float(float value) { this.value = value; }
        internal override object Unboxed => value;
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        readonly bool value;
        public Boolean(bool value) { this.value = value; }
        internal override object Unboxed => value;
        public override string ToString() => value ? "true" : "false";
        public override bool Equals(object obj) => obj is Boolean b && b.value == value;
        public override int GetHashCode() => value.GetHashCode();
    }
}
