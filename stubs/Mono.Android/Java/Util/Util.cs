// Stand-in for Java.Util: Date, Calendar, TimeZone and ArrayList as the app uses them.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
        public Date(long date) { Time = date; }
        public long Time { get; set; }
    }

    public enum CalendarField
    {
        Year = 1,
        Month = 2,
        Date = 5,
        HourOfDay = 11,
        Minute = 12,
    }

    // The device's local time; months count from 0, as in Java.
    [Register("java/util/Calendar", DoNotGenerateAcw = true)]
    public partial class Calendar : Java.Lang.Object
    {
        readonly DateTimeOffset now = DateTimeOffset.Now;
        public static Calendar Instance => new Calendar();
        public long TimeInMillis => now.ToUnixTimeMilliseconds();

        /// <summary>
        /// Every field other than Year, Month, Date and HourOfDay gives the minute here. Java's
        /// Calendar returns each field's own value.
        /// </summary>
        public int Get(CalendarField field) => field switch
        {
            CalendarField.Year => now.Year,
            CalendarField.Month => now.Month - 1,
            CalendarField.Date => now.Day,
            CalendarField.HourOfDay => now.Hour,
            _ => now.Minute,
        };
    }

    [Register("java/util/TimeZone", DoNotGenerateAcw = true)]
    public partial class TimeZone : Java.Lang.Object
    {
        internal readonly TimeZoneInfo Info;
        internal TimeZone(TimeZoneInfo info) { Info = info; }

        // An unknown id gives GMT, as in Java.
        public static TimeZone GetTimeZone(string id)
        {
            try { return new TimeZone(TimeZoneInfo.FindSystemTimeZoneById(id)); }
            catch (TimeZoneNotFoundException) { return new TimeZone(TimeZoneInfo.Utc); }
        }
    }

    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class ArrayList : Java.Lang.Object
    {
        readonly List<Java.Lang.Object> items = new List<Java.Lang.Object>();
        public bool Add(Java.Lang.Object item) { items.Add(item); return true; }
        public Java.Lang.Object Get(int index) => items[index];
        public int Size() => items.Count;
    }
}
