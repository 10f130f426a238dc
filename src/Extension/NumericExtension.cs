/*
 * Formats a signed byte count as a short size string with one decimal place. For example, 1536
 * gives log base 1024 of about 1.06, so place is 1 and the result is "1.5KB". A value of -2048
 * gives "-2KB".
 */
using System;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class NumericExtension
    {
        public static string BytesToString(this long byteCount)
        {
            string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
            // Zero returns early because the logarithm of zero cannot give a place.
            if (byteCount == 0)
            {
                return "0" + suf[0];
            }

            long bytes = Math.Abs(byteCount);
            int place = Convert.ToInt32(Math.Floor(Math.Log(bytes, 1024)));
            double num = Math.Round(bytes / Math.Pow(1024, place), 1);
            return (Math.Sign(byteCount) * num) + suf[place];
        }
    }
}
