/*
 * Converts loosely typed values, such as grid cells or config settings, without throwing: each
 * value becomes trimmed text, and failed parsing yields 0 or DateTime.MinValue.
 */
using System;

namespace IxsaZo.Portal.Facilities
{
    /// <summary>
    /// 安全类型转换：null、DBNull 或无法解析的文本返回 0 / DateTime.MinValue
    /// </summary>
    public static class SafeConvert
    {
        public static int ToInt32(object value)
        {
            int result;
            return int.TryParse(Text(value), out result) ? result : 0;
        }

        public static short ToInt16(object value)
        {
            short result;
            return short.TryParse(Text(value), out result) ? result : (short)0;
        }

        public static decimal ToDecimal(object value)
        {
            decimal result;
            return decimal.TryParse(Text(value), out result) ? result : 0m;
        }

        public static DateTime ToDateTime(object value)
        {
            // A boxed DateTime is returned as is, skipping the text round trip that would drop its
            // fractional seconds.
            if (value is DateTime) return (DateTime)value;
            DateTime result;
            return DateTime.TryParse(Text(value), out result) ? result : DateTime.MinValue;
        }

        private static string Text(object value)
        {
            // Trimming lets " 42 " parse as 42; null and DBNull never reach Convert.ToString.
            return (value == null || value == DBNull.Value) ? "" : Convert.ToString(value).Trim();
        }
    }
}
