/*
 * Converts to date values in two ways: from a month-day-year text plus a 24-hour time text, or
 * from epoch seconds added to the start of 1970.
 */
using System;
using Java.Text;

namespace EmergencyApp
{
    public class DateUtils
    {
        public static Java.Util.Date GetDateFromStringDateAndTimeSeparate(string strDate, string timeString)
        {
            var df = new SimpleDateFormat("MMM dd, yyyy HH:mm");
            Java.Util.Date d = df.Parse(strDate + " " + timeString);
            return d;
        }

        public static DateTime ConvertToDateTime(Int64 value) {
            var tm = new DateTime(1970, 1, 1);
            return tm.AddSeconds(value);
        }

    }
}
