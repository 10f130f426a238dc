using System;
using System.Text;

namespace BelleNor.CompanyUserPc.Helper
{
    /// <summary>
    /// Elapsed-time text for the report grids ("mm:ss", "hh:mm:ss", "d.hh:mm:ss").
    /// </summary>
    public static class TimeSpanExtension
    {
        [Flags]
        public enum TimeSpanFormat
        {
            dd = 1,
            hh = 2,
            mm = 4,
            ss = 8,
        }

        /// <summary>
        /// Shows the units asked for, every unit between them, and every larger unit the span
        /// reaches (appended on the left). With mm | ss: 125 s gives "02:05", 3725 s gives
        /// "01:02:05" and 90000 s gives "1.01:00:00". A negative span gets a leading "-".
        /// </summary>
        public static string ToAutoAppendString(this TimeSpan value, TimeSpanFormat format)
        {
            TimeSpan span = value.Duration();

            // Units from the largest (0) to the smallest (3).
            TimeSpanFormat[] units = { TimeSpanFormat.dd, TimeSpanFormat.hh, TimeSpanFormat.mm, TimeSpanFormat.ss };
            int[] parts = { span.Days, span.Hours, span.Minutes, span.Seconds };

            int first = -1;
            int last = -1;
            for (int i = 0; i < units.Length; i++)
            {
                if ((format & units[i]) == 0) continue;
                if (first < 0) first = i;
                last = i;
            }
            if (first < 0)
            {
                // Nothing asked for: the smallest unit.
                first = last = units.Length - 1;
            }

            // Larger units that are not zero are shown too.
            for (int i = 0; i < first; i++)
            {
                if (parts[i] != 0)
                {
                    first = i;
                    break;
                }
            }

            StringBuilder sb = new StringBuilder();
            if (value < TimeSpan.Zero) sb.Append('-');
            for (int i = first; i <= last; i++)
            {
                if (i == 0)
                {
                    sb.Append(parts[0]);
                    if (last > 0) sb.Append('.');
                    continue;
                }
                if (i > first && i > 0 && !(first == 0 && i == 1)) sb.Append(':');
                sb.Append(parts[i].ToString("00"));
            }
            return sb.ToString();
        }
    }
}
