using System.Text.RegularExpressions;

namespace EmergencyApp.PCL
{
    public static class StringUtils
    {
        /// <summary>
        /// Drops spaces, dashes and brackets, then a +91/91 prefix on 12 digits or a leading 0 on
        /// 11 digits. "-1" (a contact group header) and null or empty come back unchanged.
        /// </summary>
        public static string GetPlainMobileNumber(this string number)
        {
            if (string.IsNullOrEmpty(number) || number == "-1")
                return number;
            var plain = Regex.Replace(number, @"[\s\-()]", "");
            if (plain.Length == 13 && plain.StartsWith("+91"))
                return plain.Substring(3);
            if (plain.Length == 12 && plain.StartsWith("91"))
                return plain.Substring(2);
            if (plain.Length == 11 && plain.StartsWith("0"))
                return plain.Substring(1);
            return plain;
        }
    }
}
