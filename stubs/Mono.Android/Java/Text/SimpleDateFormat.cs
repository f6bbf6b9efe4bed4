// Stand-in for Java.Text.SimpleDateFormat: parses with a Java date pattern (y, M, MMM, d, H, h, m, s), leniently.
using System;
using System.Globalization;
using Android.Runtime;
using Java.Util;

namespace Java.Text
{
    [Register("java/text/SimpleDateFormat", DoNotGenerateAcw = true)]
    public partial class SimpleDateFormat : Java.Lang.Object
    {
        readonly string pattern;
        public SimpleDateFormat(string pattern) { this.pattern = pattern; }
        public Java.Util.TimeZone TimeZone { get; set; } = new Java.Util.TimeZone(TimeZoneInfo.Local);

        // A numeric field followed by another field takes exactly its pattern width; otherwise all its digits.
        // Later fields overwrite earlier ones; 'h' 12 is hour 0 (no am/pm marker means am), as Java reads them.
        public Date Parse(string source)
        {
            int year = 1970, month = 1, day = 1, hour = 0, minute = 0, second = 0, i = 0;
            var months = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames;
            for (int p = 0; p < pattern.Length;)
            {
                char c = pattern[p];
                int n = 1;
                while (p + n < pattern.Length && pattern[p + n] == c)
                    n++;
                p += n;
                if (!char.IsLetter(c))
                {
                    i += n;
                    continue;
                }
                if (c == 'M' && n >= 3)
                {
                    month = Array.FindIndex(months, m => m.Length > 0 && string.Compare(source, i, m, 0, m.Length, true, CultureInfo.InvariantCulture) == 0) + 1;
                    i += months[month - 1].Length;
                    continue;
                }
                int len = p < pattern.Length && char.IsLetter(pattern[p]) ? n : 0;
                if (len == 0)
                    while (i + len < source.Length && char.IsDigit(source[i + len]))
                        len++;
                // Text that is not digits makes int.Parse throw FormatException, where Java's
                // parse throws ParseException.
                int v = int.Parse(source.Substring(i, len), CultureInfo.InvariantCulture);
                i += len;
                switch (c)
                {
                    case 'y': year = len > 2 ? v : 2000 + v > DateTime.Now.Year + 20 ? 1900 + v : 2000 + v; break;
                    case 'M': month = v; break;
                    case 'd': day = v; break;
                    case 'H': hour = v; break;
                    case 'h': hour = v % 12; break;
                    case 'm': minute = v; break;
                    case 's': second = v; break;
                    // Any pattern letter other than those above throws here. Java's
                    // SimpleDateFormat supports many more letters.
                    default: throw new FormatException("Unparseable date: \"" + source + "\"");
                }
            }
            var local = new DateTime(year, 1, 1).AddMonths(month - 1).AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second);
            return new Date(new DateTimeOffset(local, TimeZone.Info.GetUtcOffset(local)).ToUnixTimeMilliseconds());
        }
    }
}
