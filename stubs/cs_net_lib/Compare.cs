// Working replacement for cs_net_lib (the maker's shared library, which can't be had), written
// from its callers: comparisons of doubles with one small tolerance.
using System;

namespace cs_net_lib
{
    public static class Compare
    {
        private const double Tolerance = 1e-6;

        /// <summary>
        /// a is below b by more than the tolerance.
        /// </summary>
        public static bool LT(double a, double b)
        {
            return a < b - Tolerance;
        }

        /// <summary>
        /// a and b are apart by more than the tolerance.
        /// </summary>
        public static bool NE(double a, double b)
        {
            return Math.Abs(a - b) > Tolerance;
        }

        /// <summary>
        /// a is within the tolerance of zero.
        /// </summary>
        public static bool ZR(double a)
        {
            return !NE(a, 0);
        }
    }
}
