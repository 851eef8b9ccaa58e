/*
 * Checks the curve rules without a model: how Constants.DefineContour splits a point list into
 * pieces of a set length, and how Constants.GetBezierCurve treats a point's weight.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Xunit;

namespace CS_Create_Curve_Net_m119.Tests
{
    /// <summary>
    /// The plug-in's own rules that the curve jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Splits the polyline as DefinePolyBeams does.
        /// </summary>
        private static List<ArrayList> Divide(List<Point> points, double dividingLength)
        {
            // Starts with one empty piece. DefineContour adds to the last piece and opens new
            // ones, carrying the length walked in the current piece from call to call through
            // lengthSoFar.
            var pieces = new List<ArrayList> { new ArrayList() };
            double lengthSoFar = 0;
            // One call for each point, in order.
            for (int i = 0; i < points.Count; i++)
                Constants.DefineContour(ref pieces, i, dividingLength, ref lengthSoFar, points);
            return pieces;
        }

        private static double Length(ArrayList piece)
        {
            return Constants.CurveLength(piece.Cast<Point>().ToList());
        }

        [Fact]
        public void DefineContour_ByCountGivesExactlyThatManyEqualPieces_NoSliverAtTheEnd()
        {
            // 0.1 does not add up exactly in binary, so the last split falls within rounding of the end.
            var points = Enumerable.Range(0, 31).Select(i => new Point(0.1 * i * i, 0.1 * i, 0)).ToList();
            // Total length of 31 points along a parabola, to be cut into 3 and then 7 equal parts.
            double length = Constants.CurveLength(points);

            foreach (int count in new[] { 3, 7 })
            {
                var pieces = Divide(points, length / count);
                // Exactly count pieces: rounding at the end must not open an extra tiny piece.
                Assert.Equal(count, pieces.Count);
                Assert.All(pieces, piece => Assert.InRange(Length(piece), length / count - 1e-6, length / count + 1e-6));
                // The last piece ends on the very last input point object itself.
                Assert.Same(points.Last(), pieces.Last()[pieces.Last().Count - 1]);
            }
        }

        [Fact]
        public void DefineContour_APieceEndingOnAPointGoesOnFromIt_ALongerLengthGivesOnePiece()
        {
            var points = Enumerable.Range(0, 5).Select(i => new Point(100 * i, 0, 0)).ToList();

            // Segments of 100 split at 100 give four two-point pieces, each starting on the point
            // where the one before ended.
            var pieces = Divide(points, 100);
            Assert.Equal(4, pieces.Count);
            Assert.All(pieces, piece => Assert.Equal(2, piece.Count));

            // A length of 1000 is more than the total of 400, so one piece holds all five points
            // unchanged.
            var whole = Assert.Single(Divide(points, 1000));
            Assert.Equal(points, whole.Cast<Point>());
        }

        [Fact]
        public void GetBezierCurve_AZeroWeightTakesTheInnerPointsPullAway()
        {
            var points = new List<ControlPoint>
            {
                new ControlPoint(new Point(0, 0, 0), 1),
                new ControlPoint(new Point(1000, 1000, 0), 0),
                new ControlPoint(new Point(2000, 0, 0), 1),
            };

            var curve = Constants.GetBezierCurve(9, points);

            Assert.Equal(9, curve.Count);
            // With the middle weight 0 the curve stays on Y = 0 to nine decimals, from X 0 to
            // 2000.
            Assert.All(curve, p => Assert.Equal(0, p.Y, 9));
            Assert.Equal(new[] { 0.0, 2000 }, new[] { curve.First().X, curve.Last().X });
        }
    }
}
