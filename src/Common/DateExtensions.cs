/*
 * Formats a date as year-month-day, optionally with 24-hour time, independent of the current
 * culture.
 */
using System;
using System.Globalization;

namespace BRARENEX.Web.Common
{
    public static class DateExtensions
    {
        public static string ToHCDateString(this DateTime date, bool withTime)
        {
            return date.ToString(withTime ? "yyyy-MM-dd HH:mm" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
