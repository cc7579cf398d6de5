/*
 * Extension methods that format a DateTime as day-first text; the slash in each pattern becomes
 * the current culture's date separator.
 */
using System;

namespace App.Formatting
{
    public static class DateTimeFormats
    {
        public static string ToDateText(this DateTime date) { return date.ToString("dd/MM/yyyy"); }
        public static string ToLongDateText(this DateTime date) { return date.ToString("dd/MM/yyyy HH:mm"); }
        public static string ToCompactDateText(this DateTime date) { return date.ToString("dd/MM/yyyy HH:mm:ss"); }
    }
}
