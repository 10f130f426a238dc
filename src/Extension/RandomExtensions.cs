/*
 * Returns a random number with count digits. For count 6, Next(100000, 999999) yields 100000
 * through 999998, because the upper bound is exclusive.
 */
using System;

namespace BelleNor.CompanyUserPc.Extension
{
    public static class RandomExtensions
    {
        public static int RandomNumbers(this Random random, int count = 6)
        {
            int min = (int)Math.Pow(10, count - 1);
            int max = (int)Math.Pow(10, count) - 1;
            return random.Next(min, max);
        }
    }
}
