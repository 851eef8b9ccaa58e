using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CS_Create_Curve_Net_m119.Example;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

// The model is one list that every test reads and clears.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_Create_Curve_Net_m119.Tests
{
    /// <summary>
    /// Does what the host does: the dialog's data, the picked points on standard input,
    /// DefineInput, then a fresh plug-in with the same data. Run stops at the licence check here,
    /// so the creating jobs go on where Run goes on after it: SetInputObjects, then Execute.
    /// </summary>
    public static class Host
    {
        public const string Points = "0 0 0\n1000 500 0\n2000 0 0\n3000 600 0\n";

        public static List<CSCreateCurveNetm119Plugin.InputDefinition> Pick(PluginData data, string points)
        {
            Model.Objects.Clear();
            System.Console.SetIn(new StringReader(points));
            return new CSCreateCurveNetm119Plugin(data).DefineInput();
        }

        public static StructuresDataPlugin Settings(CSCreateCurveNetm119Plugin plugin)
        {
            return (StructuresDataPlugin)typeof(CSCreateCurveNetm119Plugin)
                .GetField("structuresDataPlugin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);
        }

        /// <summary>
        /// What Execute puts into the model for the points and the dialog's Name=Value settings.
        /// </summary>
        public static List<ModelObject> Execute(string points, params string[] settings)
        {
            PluginData data = Program.ReadData(settings);
            var input = Pick(data, points);
            var plugin = new CSCreateCurveNetm119Plugin(data);
            Settings(plugin).SetInputObjects(input);
            Assert.True(Settings(plugin).IsInputValid);
            typeof(CSCreateCurveNetm119Plugin).GetMethod("Execute", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
            return new List<ModelObject>(Model.Objects);
        }

        public static List<Point> PointsOf(ModelObject modelObject)
        {
            if (modelObject is ControlLine line)
                return new List<Point> { line.Line.Point1, line.Line.Point2 };
            ArrayList points = modelObject is ControlPolycurve polycurve ? polycurve.Geometry.Points : ((PolyBeam)modelObject).Contour.ContourPoints;
            return points.Cast<Point>().ToList();
        }

        public static bool IsMainCurve(ModelObject modelObject)
        {
            return modelObject.UserProperties.TryGetValue(Constants.CONST_IS_MAIN_CURVE, out string value) && value == Constants.CONST_YES;
        }

        public static void Near(Point expected, Point actual, double tolerance = 1e-6)
        {
            Assert.True(Distance.PointToPoint(expected, actual) < tolerance, $"({actual.X} {actual.Y} {actual.Z}) is not at ({expected.X} {expected.Y} {expected.Z})");
        }

        /// <summary>
        /// The distance from the point to the nearest segment of the polyline.
        /// </summary>
        public static double ToPolyline(Point point, List<Point> polyline)
        {
            return Enumerable.Range(1, polyline.Count - 1).Min(i => Distance.PointToLineSegment(point, new LineSegment(polyline[i - 1], polyline[i])));
        }
    }
}
