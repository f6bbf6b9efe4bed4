/*
 * Turns raw NMEA sentences from a GPS receiver into Android Location objects. ParsLocation is the
 * only public entry point: it dispatches on the sentence type to a GPGGA or a GPRMC parser. Both
 * parsers split on commas and use ParseLatitude and ParseLongitude to convert
 * degrees-and-decimal-minutes fields into signed decimal degrees. Any sentence type other than
 * these two yields null.
 */
using System;
using System.Globalization;
using Android.Locations;
using Java.Text;
using Java.Util;

namespace EmergencyApp
{
    public class NMEALocationUtil
    {
        private static double ParseLatitude(String latString, String hemisphere)
        {
            double latitude = 0;
            try
            {
                // NMEA latitude is ddmm.mmmm. For example, "4807.038" gives 07.038 / 60 = 0.1173,
                // plus 48 degrees, which is 48.1173.
                latitude = Convert.ToDouble(latString.Substring(2), CultureInfo.InvariantCulture) / 60.0;
                latitude += Convert.ToDouble(latString.Substring(0, 2), CultureInfo.InvariantCulture);
                if (hemisphere.Contains("S"))
                {
                    latitude *= -1;
                }
                return latitude;
            }
            catch
            {
                // Parse failures are swallowed, and the caller gets the running value instead of
                // an exception.
                return latitude;
            }
        }

        private static double ParseLongitude(String longString, String hemisphere)
        {

            try
            {
                // Longitude carries three degree digits, dddmm.mmmm. For example, "01131.000"
                // gives 31.000 / 60 = 0.5167, plus 11 degrees, which is 11.5167.
                double longitude = Convert.ToDouble(longString.Substring(3), CultureInfo.InvariantCulture) / 60.0;
                longitude += Convert.ToDouble(longString.Substring(0, 3), CultureInfo.InvariantCulture);
                if (hemisphere.Contains("W"))
                {
                    longitude *= -1;
                }
                return longitude;
            }
            catch (Exception E)
            {
                return 0;
            }
        }

        private static Location ParseLocationFromGPRMCString(String rawGpsData)
        {
            Location location = new Location("gps");
            try
            {
                string[] parts = rawGpsData.Split(',');

                SimpleDateFormat outputDateFormat = new SimpleDateFormat("ddMMyyHHmmss");
                outputDateFormat.TimeZone = Java.Util.TimeZone.GetTimeZone("UTC");
                // In RMC, field 9 is the date ddmmyy and field 1 is the UTC time hhmmss, so they
                // are joined date first to match the ddMMyyHHmmss pattern.
                var time = outputDateFormat.Parse(parts[9] + parts[1]);

                location.Time = time.Time;
                location.Latitude = ParseLatitude(parts[3], parts[4]);
                location.Longitude = ParseLongitude(parts[5], parts[6]);
                // RMC speed is in knots, and 1852 m per nautical mile divided by 3600 s gives m/s.
                // For example, 10 knots becomes about 5.14 m/s.
                location.Speed = (float)(Convert.ToDouble(parts[7], CultureInfo.InvariantCulture) * 1852 / 3600);
                location.Accuracy = -1;
            }
            catch
            {
                // Any malformed field, whether a missing index, a bad number or a bad date, makes
                // the whole sentence yield null.
                return null;
            }

            return location;
        }

        private static Location ParseLocationFromGPGGAString(String rawGpsData)
        {
            string[] parts = rawGpsData.Split(',');
            Location location = new Location("gps");

            // The length check guarantees fields 0 to 5 exist before they are indexed. An empty
            // latitude field means the receiver has no fix, so null is returned.
            if (parts.Length < 6 || parts[2] == "")
            {
                return null;
            }

            location.Latitude = ParseLatitude(parts[2], parts[3]);
            location.Longitude = ParseLongitude(parts[4], parts[5]);
            // GGA output gets a fixed 5 m accuracy, while RMC output is marked -1.
            location.Accuracy = 5f;
            return location;
        }


        public static Location ParsLocation(string rawGpsData)
        {
            // $GPGGA
            if (rawGpsData.StartsWith("\"$GPGGA") || rawGpsData.StartsWith("$GPGGA"))
            {
                // GGA input may arrive with a leading quote and is matched case-sensitively, while
                // RMC is matched ignoring case.
                return ParseLocationFromGPGGAString(rawGpsData);
            }
            else if (rawGpsData.StartsWith("$GPRMC", StringComparison.InvariantCultureIgnoreCase))
            {
                return ParseLocationFromGPRMCString(rawGpsData);
            }

            return null;
        }
    }
}
