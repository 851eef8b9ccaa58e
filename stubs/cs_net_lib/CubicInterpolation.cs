// Working replacement for cs_net_lib (the maker's shared library, which can't be had), written
// from its callers: the natural cubic spline through control values.
using System.Collections.Generic;

namespace cs_net_lib
{
    public class CubicInterpolation
    {
        public CubicInterpolation(CSLocalization localization)
        {
        }

        /// <summary>
        /// The coefficients of the natural cubic spline through (xs[k], ys[k]), xs increasing: its
        /// second derivative at each control value, zero at both ends.
        /// </summary>
        public List<double> CalcCoefficients(List<double> xs, List<double> ys)
        {
            int n = xs.Count;
            double[] secondDerivatives = new double[n];
            double[] upper = new double[n];
            double[] right = new double[n];

            // Forward sweep of the tridiagonal system of the inner control values.
            for (int i = 1; i < n - 1; i++)
            {
                double h0 = xs[i] - xs[i - 1];
                double h1 = xs[i + 1] - xs[i];
                double diagonal = 2 * (h0 + h1) - h0 * upper[i - 1];
                upper[i] = h1 / diagonal;
                right[i] = (6 * ((ys[i + 1] - ys[i]) / h1 - (ys[i] - ys[i - 1]) / h0) - h0 * right[i - 1]) / diagonal;
            }

            for (int i = n - 2; i >= 1; i--)
                secondDerivatives[i] = right[i] - upper[i] * secondDerivatives[i + 1];

            return new List<double>(secondDerivatives);
        }

        /// <summary>
        /// The spline's value at x.
        /// </summary>
        public double Interpolate(double x, List<double> coefficients, List<double> xs, List<double> ys)
        {
            int k = 0;
            while (k < xs.Count - 2 && x > xs[k + 1])
                k++;

            double h = xs[k + 1] - xs[k];
            double a = (xs[k + 1] - x) / h;
            double b = (x - xs[k]) / h;
            return a * ys[k] + b * ys[k + 1] + ((a * a * a - a) * coefficients[k] + (b * b * b - b) * coefficients[k + 1]) * h * h / 6;
        }
    }
}
