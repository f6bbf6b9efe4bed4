/*
 * Converts Unix timestamps to DateTime values and formats times, dates and durations with the
 * shared format constants. The GetDateTime overloads add a fixed 330-minute shift to every
 * converted timestamp. GetStartEndTime, GetDurationOfTrip and Trip's display properties all go
 * through those overloads, while GetDeviceDateTime converts without the shift. GetRelativeTime
 * turns the time elapsed since a moment into a short English phrase.
 */
using System;

namespace EmergencyApp.PCL
{
    public static class DateTimeUtils
    {
        public const string LongDateTimeFormat = "dd MMM yyyy  hh:mm tt";

        public const string ShortDateTimeFormat = "dd MMM yyyy";

        public const string TimeFormat = "hh:mm tt";

        /// <summary>
        /// Numeric day-month-year. GetStartEndTimeForSchedule round-trips a date through it to drop
        /// the time of day.
        /// </summary>
        public const string ApiDateFormat = "dd-MM-yyyy";

        public static long UnixTimeNow()
        {
            // Subtracting the 1970 epoch from UtcNow gives the seconds since 1970 UTC, and the
            // cast truncates the fraction.
            var timeSpan = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0));
            return (long)timeSpan.TotalSeconds;
        }

        public static long LocalTime(this DateTime time)
        {
            // BaseUtcOffset is the zone's standard offset, without daylight saving.
            var diff = time - TimeZoneInfo.Local.BaseUtcOffset;
            // The cast applies to TotalSeconds before the multiply, so the result is whole seconds
            // times 1000. Example: 1970-01-01 05:30 with a +05:30 offset gives 0.
            var milliseconds = (long)(diff - new DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds * 1000;
            return milliseconds;
        }

        public static DateTime GetDateTime(this int timestamp)
        {
            var utcTime = new DateTime(1970, 1, 1, 0, 0, 0);
            return utcTime.AddSeconds(timestamp).AddMinutes(330);// temp fix for 5:30 extra time
        }

        public static DateTime GetDateTime(this long timestamp)
        {
            var utcTime = new DateTime(1970, 1, 1, 0, 0, 0);
            return utcTime.AddSeconds(timestamp).AddMinutes(330);// temp fix for 5:30 extra time
        }

        /// <summary>
        /// Same conversion with no added offset, so the result is the UTC wall time of the
        /// timestamp.
        /// </summary>
        public static DateTime GetDeviceDateTime(this int timestamp)
        {
            var deviceTime = new DateTime(1970, 1, 1, 0, 0, 0);
            return deviceTime.AddSeconds(timestamp);
        }

        public static string GetStartEndTime(int startTimestamp, int endTimestamp)
        {
            return $"{GetDateTime(startTimestamp).ToString(TimeFormat)} - {GetDateTime(endTimestamp).ToString(TimeFormat)}";
        }

        /// <summary>
        /// Returns Start & End involved time of a trip against its Start date & duration in minutes
        /// </summary>
        /// <param name="startDate">Start date</param>
        /// <param name="endMinutes">Duration of trip i.e Interval between End & Start</param>
        /// <param name="isDays">Weather its a TripDay Schedule or simple Trip Schedule</param>
        /// <returns>Both start & end time string</returns>
        public static string GetStartEndTimeForSchedule(DateTime startDate, int endMinutes, bool isDays = false)
        {
            if (isDays) // All days including today
            {
                // Formatting to dd-MM-yyyy and parsing back drops the time, so startDt is midnight
                // of startDate. Example: a 09:00 start with endMinutes 600 gives "09:00 AM - 10:00
                // AM".
                var startDt = DateTime.ParseExact(startDate.ToString(ApiDateFormat), ApiDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                return $"{startDate.ToString(TimeFormat)} - {startDt.AddMinutes(endMinutes).ToString(TimeFormat)}";
            }

            // The end is the start plus the duration, so 09:00 with 90 gives "09:00 AM - 10:30
            // AM".
            return $"{startDate.ToString(TimeFormat)} - {startDate.AddMinutes(endMinutes).ToString(TimeFormat)}";
        }

        public static string GetDurationOfTrip(int startTimestamp, int endTimestamp)
        {
            // Both ends get the same 330-minute shift, so it cancels out in the difference.
            var timespan = GetDateTime(endTimestamp) - GetDateTime(startTimestamp);
            var hr = System.Math.Floor(timespan.TotalMinutes / 60);
            // Example: 5400 seconds is 90 minutes, giving hr 1 and min 30, rendered as " 1 Hr 30
            // Min(s) " because PadLeft(2) pads with a space.
            var min = System.Math.Round(timespan.TotalMinutes % 60);
            return $"{hr.ToString().PadLeft(2)} Hr {min.ToString().PadLeft(2)} Min(s) ";
        }

        public static string GetRelativeTime(DateTime datetime)
        {
            // Subtracts raw ticks without regard to Kind, so datetime must already be in UTC for
            // the phrase to be right. A future datetime gives a negative delta and lands in the
            // first branch, which returns "1 second ago".
            var ts = new TimeSpan(DateTime.UtcNow.Ticks - datetime.Ticks);

            double delta = ts.TotalSeconds;

            if (delta < 60)
            {
                if (ts.Seconds > 1)
                {
                    return ts.Seconds + " seconds ago";
                }
                return "1 second ago";
            }
            if (delta < 120)
            {
                return "1 minute ago";
            }
            if (delta < 45 * 60)
            {
                return ts.Minutes + " minutes ago";
            }
            if (delta < 90 * 60)
            {
                return "1 hour ago";
            }
            // Example: 10800 seconds has ts.Hours 3 and returns "3 hours ago".
            if (delta < 24 * 60 * 60)
            {
                return ts.Hours + " hours ago";
            }
            if (delta < 48 * 60 * 60)
            {
                return "yesterday";
            }
            if (delta < 30 * 24 * 60 * 60)
            {
                return ts.Days + " days ago";
            }
            // Below 360 days, months is floor(days / 30), so 59 days gives 1 and "1 month ago".
            if (delta < 12 * 30 * 24 * 60 * 60)
            {
                var months = Convert.ToInt32(System.Math.Floor(ts.Days / 30.0));
                if (months > 1)
                {
                    return months + " months ago";
                }
                return "1 month ago";
            }
            // From 360 days on. Spans of 360 to 729 days give years 0 or 1, and both return "1
            // year ago", while 800 days gives "2 years ago".
            var years = Convert.ToInt32(System.Math.Floor(ts.Days / 365.0));
            if (years > 1)
            {
                return years + " years ago";
            }
            return "1 year ago";
        }
    }
}
