// Working replacement for cs_net_lib (the maker's shared library, which can't be had), written
// from its callers: geometry on the host's types.
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Geo
    {
        /// <summary>
        /// The polygon's points, in order.
        /// </summary>
        public static List<Point> ConvertPolygon(Polygon polygon)
        {
            List<Point> points = new List<Point>();
            foreach (Point point in polygon.Points)
                points.Add(point);

            return points;
        }

        /// <summary>
        /// The part of toward that is at right angles to along: in the plane of the two, on the side
        /// of toward. A zero vector where they are parallel.
        /// </summary>
        public static Vector GetNormalVectorInPlane(Vector along, Vector toward)
        {
            double alongSquared = Dot(along, along);
            if (Compare.ZR(alongSquared))
                return new Vector();

            double share = Dot(toward, along) / alongSquared;
            Vector normal = new Vector(new Point(toward.X - along.X * share, toward.Y - along.Y * share, toward.Z - along.Z * share));
            if (Compare.ZR(Distance.PointToPoint(new Point(), normal)))
                return new Vector();

            return normal;
        }

        private static double Dot(Point p1, Point p2)
        {
            return p1.X * p2.X + p1.Y * p2.Y + p1.Z * p2.Z;
        }
    }

    public static class Intersect
    {
        /// <summary>
        /// Where the infinite line meets the segment (within the tolerance), adds the meeting point
        /// to points and returns true; otherwise returns false.
        /// </summary>
        public static bool IntersectLineToLineSegment3D(Line line, LineSegment segment, ref List<Point> points)
        {
            LineSegment closest = Intersection.LineToLine(line, new Line(segment));
            if (closest == null
                || Compare.NE(closest.Length(), 0)
                || Compare.NE(Distance.PointToLineSegment(closest.Point2, segment), 0))
                return false;

            points.Add(closest.Point2);
            return true;
        }
    }
}
