/*
 * Returns up to count leading characters. For example, "abcdef".TakeLeft(3) is "abc", and null or
 * empty input gives "".
 */
using System;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class StringExtension
    {
        public static string TakeLeft(this string input, int count)
        {
            if (string.IsNullOrEmpty(input))
            {
                return "";
            }

            // A negative count makes Substring throw ArgumentOutOfRangeException.
            return input.Substring(0, Math.Min(input.Length, count));
        }
    }
}
