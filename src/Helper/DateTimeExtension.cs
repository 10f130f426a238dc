using System;

namespace BelleNor.CompanyUserPc.Helper
{
    /// <summary>
    /// Month bounds for the monthly report searches. Both keep the DateTimeKind and drop the time
    /// of day.
    /// </summary>
    public static class DateTimeExtension
    {
        /// <summary>
        /// 2024-02-17 15:30 gives 2024-02-01 00:00.
        /// </summary>
        public static DateTime FirstDateTimeOfMonth(this DateTime value)
        {
            return new DateTime(value.Year, value.Month, 1, 0, 0, 0, value.Kind);
        }

        /// <summary>
        /// 2024-02-17 15:30 gives 2024-02-29 00:00.
        /// </summary>
        public static DateTime LastDateTimeOfMonth(this DateTime value)
        {
            return new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month), 0, 0, 0, value.Kind);
        }
    }
}
