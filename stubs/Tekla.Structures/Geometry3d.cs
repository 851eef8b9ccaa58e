// Stand-in for the Tekla Structures host (Tekla.Structures.Geometry3d): the geometry is computed
// for real, because the curve jobs rest on it.
using System;
using System.Collections;

namespace Tekla.Structures.Geometry3d
{
    /// <summary>
    /// Point defines no Equals or == of its own here, so points compare by reference, unlike
    /// Tekla's Point, which compares coordinates.
    /// </summary>
    public class Point
    {
        public Point()
        {
        }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Point operator +(Point p1, Point p2)
        {
            return new Point(p1.X + p2.X, p1.Y + p2.Y, p1.Z + p2.Z);
        }

        public static Point operator -(Point p1, Point p2)
        {
            return new Point(p1.X - p2.X, p1.Y - p2.Y, p1.Z - p2.Z);
        }
    }

    public class Vector : Point
    {
        public Vector()
        {
        }

        public Vector(Point point) : base(point.X, point.Y, point.Z)
        {
        }

        /// <summary>
        /// Scales the vector to the given length; a negative length reverses it. A zero vector
        /// stays zero.
        /// </summary>
        public void Normalize(double length)
        {
            double current = Math.Sqrt(X * X + Y * Y + Z * Z);
            if (current > 0)
            {
                X = X / current * length;
                Y = Y / current * length;
                Z = Z / current * length;
            }
        }
    }

    public class LineSegment
    {
        public LineSegment(Point point1, Point point2)
        {
            Point1 = point1;
            Point2 = point2;
        }

        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public double Length()
        {
            return Distance.PointToPoint(Point1, Point2);
        }
    }

    public class Line
    {
        public Line(LineSegment lineSegment) : this(lineSegment.Point1, new Vector(lineSegment.Point2 - lineSegment.Point1))
        {
        }

        public Line(Point origin, Vector direction)
        {
            Origin = origin;
            Direction = direction;
        }

        public Point Origin { get; set; }
        public Vector Direction { get; set; }
    }

    public static class Distance
    {
        public static double PointToPoint(Point point1, Point point2)
        {
            Point d = point2 - point1;
            return Math.Sqrt(d.X * d.X + d.Y * d.Y + d.Z * d.Z);
        }

        /// <summary>
        /// The distance to the nearest point of the segment, its ends included.
        /// </summary>
        public static double PointToLineSegment(Point point, LineSegment lineSegment)
        {
            Point d = lineSegment.Point2 - lineSegment.Point1;
            Point p = point - lineSegment.Point1;
            double squaredLength = Dot(d, d);
            double t = squaredLength > 0 ? Math.Max(0, Math.Min(1, Dot(p, d) / squaredLength)) : 0;
            return PointToPoint(point, At(lineSegment.Point1, d, t));
        }

        internal static double Dot(Point p1, Point p2)
        {
            return p1.X * p2.X + p1.Y * p2.Y + p1.Z * p2.Z;
        }

        internal static Point At(Point origin, Point direction, double t)
        {
            return new Point(origin.X + direction.X * t, origin.Y + direction.Y * t, origin.Z + direction.Z * t);
        }
    }

    public static class Intersection
    {
        /// <summary>
        /// The shortest segment between the two infinite lines: Point1 on the first, Point2 on the
        /// second. Null where the lines are parallel.
        /// </summary>
        public static LineSegment LineToLine(Line line1, Line line2)
        {
            Point d1 = line1.Direction, d2 = line2.Direction;
            Point r = line1.Origin - line2.Origin;
            double a = Distance.Dot(d1, d1), b = Distance.Dot(d1, d2), c = Distance.Dot(d2, d2);
            double d = Distance.Dot(d1, r), e = Distance.Dot(d2, r);
            double denominator = a * c - b * b;
            if (a == 0 || c == 0 || Math.Abs(denominator) <= 1e-12 * a * c)
                return null;

            double t1 = (b * e - c * d) / denominator;
            double t2 = (a * e - b * d) / denominator;
            return new LineSegment(Distance.At(line1.Origin, d1, t1), Distance.At(line2.Origin, d2, t2));
        }
    }

    /// <summary>
    /// A polyline through the points it is given.
    /// </summary>
    public class PolyLine
    {
        public PolyLine(ArrayList points)
        {
            Points = points;
        }

        public ArrayList Points { get; }
    }

    public class Polycurve
    {
        public Polycurve(PolyLine polyLine)
        {
            Points = polyLine.Points;
        }

        public ArrayList Points { get; }
    }
}
