/*
 * Converts loosely typed values to int, decimal or double, returning zero for null or badly
 * formatted input instead of throwing. Each object overload sends strings straight to its string
 * overload and other objects through ToString. For example, a boxed 5 becomes "5" and then 5.
 * Parsing follows the current culture's number format.
 */
namespace BRARERIX.EVLAREL.COMMON.Base
{
    public class ParseUtil
    {
        public static int ParseInt(object obj)
        {
            if (obj == null)
            {
                return 0;
            }
            else if (obj is string)
            {
                return ParseInt((string)obj);
            }
            else
            {
                return ParseInt(obj.ToString());
            }
        }

        public static int ParseInt(string str)
        {
            try
            {
                // Only FormatException is caught, so out-of-range text such as "3000000000" still
                // throws OverflowException.
                if (string.IsNullOrEmpty(str)) return 0;
                return int.Parse(str);
            } catch(System.FormatException) {
                return 0;
            }
        }


        public static decimal ParseDecimal(object obj)
        {
            if (obj == null)
            {
                return decimal.Zero;
            }
            else if (obj is string)
            {
                return ParseDecimal((string)obj);
            }
            else
            {
                return ParseDecimal(obj.ToString());
            }
        }

        public static decimal ParseDecimal(string str)
        {
            try
            {
                // Unlike ParseInt, only null is short-circuited here. An empty string reaches
                // decimal.Parse, fails with FormatException and still yields zero.
                if (str == null) return decimal.Zero;
                return decimal.Parse(str);
            } catch(System.FormatException) {
                return decimal.Zero;
            }
        }

        public static double ParseDouble(object obj)
        {
            if (obj == null)
            {
                return 0;
            }
            else if (obj is string)
            {
                return ParseDouble((string)obj);
            }
            else
            {
                return ParseDouble(obj.ToString());
            }
        }

        public static double ParseDouble(string str)
        {
            try
            {
                // As with decimals, overflowing text is not caught.
                if (str == null) return 0;
                return double.Parse(str);
            } catch(System.FormatException) {
                return 0;
            }
        }

    }
}
