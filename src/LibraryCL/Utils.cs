using System;
using System.Globalization;

namespace LibraryCL
{
    public static class Utils
    {
        // true when text is a number of the named type; s gets the reason when it is not
        public static bool IsStringNumeric(string text, string type, ref string s)
        {
            double dbValue;
            if (type == "Double" && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out dbValue))
            {
                s = "";
                return true;
            }
            s = "'" + text + "' is not a " + type;
            return false;
        }

        // parses text into value by the rule of IsStringNumeric; value stays as it was when text is not a number
        public static void New_Parse(string text, ref double value)
        {
            double dbValue;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out dbValue))
            {
                value = dbValue;
            }
        }
    }
}
