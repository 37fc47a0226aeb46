using System;

namespace Syvador.Silverlight.Core.FluentDateTime
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The nearest date not later than this one that falls on the given day of the week (the
        /// date itself when it falls on it); the time of day is kept.
        /// </summary>
        public static DateTime Previous(this DateTime start, DayOfWeek day)
        {
            var days = ((int)start.DayOfWeek - (int)day + 7) % 7;
            return start.AddDays(-days);
        }
    }
}
