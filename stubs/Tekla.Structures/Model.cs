// Stand-in for the Tekla Structures host (Tekla.Structures.Model): an in-memory model. What is
// inserted is kept in one list that the example and the tests read.
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// The connection to the model.
    /// </summary>
    public class Model
    {
        /// <summary>
        /// The objects inserted and not deleted, in the order of insertion.
        /// </summary>
        public static List<ModelObject> Objects { get; } = new List<ModelObject>();
    }

    public abstract class ModelObject
    {
        public Dictionary<string, string> UserProperties { get; } = new Dictionary<string, string>();

        public bool Insert()
        {
            // In this stub, Insert always returns true and only appends to the in-memory list, so
            // inserting the same object twice lists it twice. Tekla's Insert writes to the open
            // model and can return false.
            Model.Objects.Add(this);
            return true;
        }

        public bool Delete()
        {
            return Model.Objects.Remove(this);
        }

        public void SetUserProperty(string name, string value)
        {
            UserProperties[name] = value;
        }
    }

    public class Profile
    {
        public string ProfileString { get; set; } = string.Empty;
    }

    public class Material
    {
        public string MaterialString { get; set; } = string.Empty;
    }

    public class Position
    {
        public enum DepthEnum
        {
            MIDDLE
        }

        public DepthEnum Depth { get; set; }
    }

    public abstract class Part : ModelObject
    {
        public string Name { get; set; } = string.Empty;
        public string Class { get; set; } = string.Empty;
        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public Position Position { get; set; } = new Position();
    }

    public class Beam : Part
    {
        public Beam()
        {
        }

        public Beam(Point startPoint, Point endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
    }

    public class PolyBeam : Part
    {
        public Contour Contour { get; set; } = new Contour();
    }

    public class Contour
    {
        public ArrayList ContourPoints { get; set; } = new ArrayList();
    }

    public class Chamfer
    {
    }

    public class ContourPoint : Point
    {
        /// <summary>
        /// The chamfer is dropped here, whereas Tekla's ContourPoint keeps it.
        /// </summary>
        public ContourPoint(Point point, Chamfer chamfer) : base(point.X, point.Y, point.Z)
        {
        }
    }

    public enum ControlObjectLineType
    {
        SolidLine
    }

    public class ControlLine : ModelObject
    {
        public enum ControlLineColorEnum
        {
            Default,
            Red,
            DarkViolet,
            Blue,
            DarkGreen,
            Lime,
            DarkYellow,
            Orange,
            Pink
        }

        public ControlLine(LineSegment line, bool isMagnetic)
        {
            // isMagnetic is ignored here, unlike Tekla, where it sets the line's IsMagnetic.
            Line = line;
        }

        public LineSegment Line { get; set; }
        public ControlLineColorEnum Color { get; set; }
        public double Extension { get; set; }
    }

    public class ControlPolycurve : ModelObject
    {
        public ControlPolycurve(Polycurve geometry)
        {
            Geometry = geometry;
        }

        public Polycurve Geometry { get; set; }
        public ControlLine.ControlLineColorEnum Color { get; set; }
        public ControlObjectLineType LineType { get; set; }
    }

    public class ControlPoint : ModelObject
    {
        public ControlPoint(Point point)
        {
            Point = point;
        }

        public Point Point { get; set; }
    }

    public class Polygon
    {
        public ArrayList Points { get; set; } = new ArrayList();
    }
}
