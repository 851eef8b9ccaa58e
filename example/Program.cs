// A short example that does the host's part, and no more: it fills the dialog's data from
// Name=Value arguments, lets the user pick the points (read from standard input), runs the
// plug-in and prints what was put into the model.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;

namespace CS_Create_Curve_Net_m119.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            PluginData data = ReadData(args);

            var input = new CSCreateCurveNetm119Plugin(data).DefineInput();
            // The count assumes that the first input definition wraps an ArrayList. An empty input
            // list, or another type there, throws before Run.
            Console.WriteLine("picked points: " + ((ArrayList)input[0].GetInput()).Count);

            // DefineInput and Run run on two separate plug-in instances built from the same data,
            // so Run cannot rely on anything DefineInput left in its instance.
            new CSCreateCurveNetm119Plugin(data).Run(input);

            // Model.Objects is one static list, so this prints what Run inserted and did not
            // delete, in insertion order.
            foreach (ModelObject modelObject in Model.Objects)
                Console.WriteLine(Describe(modelObject));
            Console.WriteLine("objects in the model: " + Model.Objects.Count);
            // The exit code is 0 whatever Run returns.
            return 0;
        }

        /// <summary>
        /// The dialog's values: each Name=Value sets the field whose StructuresField name it is;
        /// a field not given gets the host's default value.
        /// </summary>
        public static PluginData ReadData(params string[] args)
        {
            PluginData data = new PluginData();
            foreach (FieldInfo field in typeof(PluginData).GetFields())
            {
                // Every public field of PluginData needs a StructuresField attribute; without one,
                // GetCustomAttribute gives null and AttributeName throws.
                string name = field.GetCustomAttribute<StructuresFieldAttribute>().AttributeName;
                // Matching is case-sensitive and the last match wins: with A=1 A=2 the field A
                // gets "2". A bare A= gives an empty string, which makes Parse throw for a number
                // field.
                string given = args.Where(a => a.StartsWith(name + "=")).Select(a => a.Substring(name.Length + 1)).LastOrDefault();
                // A field that is neither string nor int is parsed as double. The conditional
                // there has type double, so a missing value becomes -2147483648.0.
                if (field.FieldType == typeof(string))
                    field.SetValue(data, given ?? string.Empty);
                else if (field.FieldType == typeof(int))
                    field.SetValue(data, given == null ? int.MinValue : int.Parse(given, CultureInfo.InvariantCulture));
                else
                    field.SetValue(data, given == null ? int.MinValue : double.Parse(given, CultureInfo.InvariantCulture));
            }

            return data;
        }

        private static string Describe(ModelObject modelObject)
        {
            string text = modelObject.GetType().Name;
            // The plug-in's own ControlPoint class shadows the model's in this namespace, hence
            // the full name below. Objects of other types show only their type name and user
            // properties.
            if (modelObject is ControlPolycurve polycurve)
                text += " " + Points(polycurve.Geometry.Points) + " colour " + polycurve.Color;
            else if (modelObject is ControlLine line)
                text += " " + Points(new ArrayList { line.Line.Point1, line.Line.Point2 }) + " colour " + line.Color + " extension " + line.Extension;
            else if (modelObject is Tekla.Structures.Model.ControlPoint point)
                text += " " + Points(new ArrayList { point.Point });
            else if (modelObject is PolyBeam polyBeam)
                text += " " + Points(polyBeam.Contour.ContourPoints) + Part(polyBeam);
            else if (modelObject is Beam beam)
                text += " " + Points(new ArrayList { beam.StartPoint, beam.EndPoint }) + Part(beam);

            foreach (var property in modelObject.UserProperties)
                text += " " + property.Key + "=" + property.Value;
            return text;
        }

        private static string Part(Part part)
        {
            return " name '" + part.Name + "' class '" + part.Class + "' profile '" + part.Profile.ProfileString + "' material '" + part.Material.MaterialString + "'";
        }

        private static string Points(ArrayList points)
        {
            // Cast throws on any item that is not a Point, but contour points pass because
            // ContourPoint derives from Point. Each coordinate keeps at most two decimals, with a
            // point as the separator: 2.349 prints as 2.35 and 3.0 as 3.
            return string.Join(" ", points.Cast<Point>().Select(p => string.Format(CultureInfo.InvariantCulture, "({0:0.##} {1:0.##} {2:0.##})", p.X, p.Y, p.Z)));
        }
    }
}
