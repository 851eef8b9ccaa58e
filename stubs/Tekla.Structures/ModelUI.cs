// Stand-in for the Tekla Structures host (Tekla.Structures.Model.UI): the user's picks are read
// from standard input.
using System;
using System.Collections;
using System.Globalization;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickPointEnum
        {
            PICK_POLYGON
        }

        /// <summary>
        /// Reads the picked points from standard input, one a line as three numbers "x y z",
        /// until an empty line or the end of the input.
        /// </summary>
        public ArrayList PickPoints(PickPointEnum enumPickType)
        {
            ArrayList points = new ArrayList();
            string line;
            while (!string.IsNullOrWhiteSpace(line = Console.In.ReadLine()))
            {
                string[] xyz = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                points.Add(new Point(
                    double.Parse(xyz[0], CultureInfo.InvariantCulture),
                    double.Parse(xyz[1], CultureInfo.InvariantCulture),
                    double.Parse(xyz[2], CultureInfo.InvariantCulture)));
            }

            return points;
        }
    }
}
