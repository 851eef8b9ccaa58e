using System.Collections;
using System.Collections.Generic;
using cs_net_lib;
using Tekla.Structures.Geometry3d;

namespace CS_Create_Curve_Net_m119
{
    public static class Constants
    {
        /// <summary>
        /// The dialog's curve type: 0 is the cubic spline.
        /// </summary>
        public enum CurveType
        {
            CubicSpline,
            Bezier
        }

        /// <summary>
        /// The dialog's division type: 0 divides by count, 1 by length.
        /// </summary>
        public enum DivisionType
        {
            ByNumberOfSegments,
            ByLength
        }

        /// <summary>
        /// The user property, and its value, that mark the main curve's objects.
        /// </summary>
        public const string CONST_IS_MAIN_CURVE = "IS_MAIN_CURVE";
        public const string CONST_YES = "YES";

        /// <summary>
        /// The centroid of the points.
        /// </summary>
        public static Point GetMiddle(List<Point> points)
        {
            Point sum = new Point();
            foreach (Point point in points)
                sum = sum + point;

            return new Point(sum.X / points.Count, sum.Y / points.Count, sum.Z / points.Count);
        }

        /// <summary>
        /// The length of the polyline through the points.
        /// </summary>
        public static double CurveLength(List<Point> points)
        {
            double length = 0;
            for (int i = 1; i < points.Count; i++)
                length += Distance.PointToPoint(points[i - 1], points[i]);

            return length;
        }

        /// <summary>
        /// Samples the rational Bezier curve whose control points are the points with their
        /// weights at count evenly spaced parameters from 0 to 1, both ends included. A larger
        /// weight pulls the curve toward its point; a weight of 0 takes its pull away.
        /// </summary>
        public static List<Point> GetBezierCurve(int count, List<ControlPoint> points)
        {
            List<Point> curve = new List<Point>();
            for (int sample = 0; sample < count; sample++)
            {
                double t = (double)sample / (count - 1);

                // De Casteljau on the weighted points (w x, w y, w z, w).
                double[,] homogeneous = new double[points.Count, 4];
                for (int k = 0; k < points.Count; k++)
                {
                    double w = points[k].Weight;
                    homogeneous[k, 0] = w * points[k].Point.X;
                    homogeneous[k, 1] = w * points[k].Point.Y;
                    homogeneous[k, 2] = w * points[k].Point.Z;
                    homogeneous[k, 3] = w;
                }

                for (int level = points.Count - 1; level > 0; level--)
                    for (int k = 0; k < level; k++)
                        for (int c = 0; c < 4; c++)
                            homogeneous[k, c] = (1 - t) * homogeneous[k, c] + t * homogeneous[k + 1, c];

                curve.Add(new Point(homogeneous[0, 0] / homogeneous[0, 3], homogeneous[0, 1] / homogeneous[0, 3], homogeneous[0, 2] / homogeneous[0, 3]));
            }

            return curve;
        }

        /// <summary>
        /// Adds points[i] to the last piece. Where the piece would run past dividingLength along
        /// the polyline, it ends at the split point on that segment and a new piece starts there.
        /// Every piece is dividingLength long but the last, which takes the remainder; no split is
        /// made within the tolerance of a piece's end, so there is no sliver piece.
        /// </summary>
        public static void DefineContour(ref List<ArrayList> pieces, int i, double dividingLength, ref double lengthSoFar, List<Point> points)
        {
            ArrayList piece = pieces[pieces.Count - 1];
            if (i > 0)
            {
                Point start = points[i - 1];
                double segment = Distance.PointToPoint(start, points[i]);
                double covered = 0;
                while (Compare.LT(dividingLength - lengthSoFar, segment - covered))
                {
                    covered += dividingLength - lengthSoFar;
                    double share = covered / segment;
                    Point split = new Point(
                        start.X + (points[i].X - start.X) * share,
                        start.Y + (points[i].Y - start.Y) * share,
                        start.Z + (points[i].Z - start.Z) * share);
                    piece.Add(split);
                    piece = new ArrayList { split };
                    pieces.Add(piece);
                    lengthSoFar = 0;
                }

                lengthSoFar += segment - covered;
            }

            piece.Add(points[i]);

            // A piece that ends on this point exactly goes on as a new piece from it.
            if (i < points.Count - 1 && !Compare.LT(lengthSoFar, dividingLength))
            {
                pieces.Add(new ArrayList { points[i] });
                lengthSoFar = 0;
            }
        }

        /// <summary>
        /// The plug-in's version, shown in the dialog.
        /// </summary>
        public static string GetProtectedVersion()
        {
            return typeof(Constants).Assembly.GetName().Version.ToString();
        }
    }
}
