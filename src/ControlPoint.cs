using Tekla.Structures.Geometry3d;

namespace CS_Create_Curve_Net_m119
{
    /// <summary>
    /// A picked point with its weight.
    /// </summary>
    public class ControlPoint
    {
        public ControlPoint(Point point, double weight)
        {
            Point = point;
            Weight = weight;
        }

        public Point Point { get; }

        public double Weight { get; }
    }
}
