/*
 * Drives each plug-in job through Host the way the host would, and checks what ends up in the
 * shared model: the picked input, Run stopping at the refusing licence, control polycurves,
 * polybeams, weighted Bezier curves, splitting by length, end points, side curves, cross lines,
 * and the dialog settings' defaults, clamps and input checks. Tests that run Execute read
 * Model.Objects after Host.Pick has cleared it, so each one sees only what its own run created.
 * The settings tests build the plug-in and look at its data without touching the model.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CS_Create_Curve_Net_m119.Example;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;

namespace CS_Create_Curve_Net_m119.Tests
{
    /// <summary>
    /// One test a job of the plug-in, started as the host starts it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// First and Last are the first and last points of Host.Points, where a split main curve
        /// has to start and end.
        /// </summary>
        private static readonly Point First = new Point(0, 0, 0);
        private static readonly Point Last = new Point(3000, 600, 0);

        [Fact]
        public void PickThePoints_GivesOneInputHoldingThemInOrder()
        {
            var input = Host.Pick(Program.ReadData(), Host.Points);

            // Picking yields a single InputDefinition whose input is an ArrayList of the typed
            // points in the order they were read.
            var points = ((ArrayList)Assert.Single(input).GetInput()).Cast<Point>().ToList();
            Assert.Equal(new[] { 0.0, 1000, 2000, 3000 }, points.Select(p => p.X));
            Assert.Equal(new[] { 0.0, 500, 0, 600 }, points.Select(p => p.Y));
        }

        [Fact]
        public void Run_TheLicenceRefuses_NothingIsCreated()
        {
            PluginData data = Program.ReadData("CreateType=0", "CreatePoint=0", "CreateLines=0");
            var input = Host.Pick(data, Host.Points);

            // Run still returns true while the licence check refuses, and the empty model shows no
            // job ran. End points and cross lines are switched on, so any creation would show up.
            Assert.True(new CSCreateCurveNetm119Plugin(data).Run(input));
            Assert.Empty(Model.Objects);
        }

        [Fact]
        public void ControlObjects_AMarkedPolycurveAPieceJoinedFromFirstToLastPoint()
        {
            // DivisionType=0 splits by count, so NumberOfBeams=4 gives four pieces. LineColor=2 is
            // expected to come out Blue, and CreateSecondCurve=1 leaves the side curves out, so
            // only main-curve pieces appear.
            var objects = Host.Execute(Host.Points, "CreateType=0", "Step=10", "DivisionType=0", "NumberOfBeams=4", "LineColor=2", "CreateSecondCurve=1");

            Assert.Equal(4, objects.Count);
            var pieces = objects.Cast<ControlPolycurve>().ToList();
            Assert.All(pieces, p => Assert.Equal(ControlLine.ControlLineColorEnum.Blue, p.Color));
            Assert.All(pieces, p => Assert.True(Host.IsMainCurve(p)));
            Host.Near(First, Host.PointsOf(pieces[0]).First());
            // Each piece must start at the previous piece's end, so the pieces join with no gap.
            for (int i = 1; i < pieces.Count; i++)
                Host.Near(Host.PointsOf(pieces[i - 1]).Last(), Host.PointsOf(pieces[i]).First());
            Host.Near(Last, Host.PointsOf(pieces[3]).Last());
        }

        [Fact]
        public void Parts_APolyBeamAPieceWithTheDialogsPartProperties()
        {
            // CreateType=1 makes PolyBeams instead of control polycurves, here three by count.
            var objects = Host.Execute(Host.Points, "CreateType=1", "DivisionType=0", "NumberOfBeams=3", "CreateSecondCurve=1",
                "BeamName=RIB", "BeamClass=3", "BeamProfile=HEA200", "BeamMaterial=S235");

            Assert.Equal(3, objects.Count);
            Assert.All(objects.Cast<PolyBeam>(), beam =>
            {
                Assert.Equal(new[] { "RIB", "3", "HEA200", "S235" }, new[] { beam.Name, beam.Class, beam.Profile.ProfileString, beam.Material.MaterialString });
                // Every beam is expected to have MIDDLE depth.
                Assert.Equal(Position.DepthEnum.MIDDLE, beam.Position.Depth);
                Assert.True(Host.IsMainCurve(beam));
            });
        }

        [Fact]
        public void WeightedBezier_RunsFromFirstToLastPoint_ALargerWeightPullsTheCurveNearer()
        {
            // Three points with the apex at (1000, 1000); Weight1 belongs to that middle point.
            const string points = "0 0 0\n1000 1000 0\n2000 0 0\n";
            var apex = new Point(1000, 1000, 0);
            // Builds the same Bezier curve twice, with weight 1 and then weight 5, each as one
            // piece.
            var curves = new[] { "Weight1=1", "Weight1=5" }.Select(weight =>
                Host.PointsOf(Assert.Single(Host.Execute(points, "CurveType=1", "CreateType=0", "DivisionType=0", "NumberOfBeams=1", "CreateSecondCurve=1", weight)))).ToList();

            Host.Near(First, curves[1].First());
            Host.Near(new Point(2000, 0, 0), curves[1].Last());
            // The weight-5 curve must pass at least 100 closer to the apex than the weight-1
            // curve.
            Assert.True(curves[1].Min(p => Distance.PointToPoint(p, apex)) < curves[0].Min(p => Distance.PointToPoint(p, apex)) - 100);
        }

        [Fact]
        public void ByLength_EveryPieceHasTheLengthButTheLastWhichIsShorter()
        {
            // The curve through Host.Points is not a multiple of 700 long, so the remainder
            // becomes a shorter last piece.
            var objects = Host.Execute(Host.Points, "CreateType=0", "DivisionType=1", "PolybeamsLength=700", "CreateSecondCurve=1");

            var lengths = objects.Select(o => Constants.CurveLength(Host.PointsOf(o))).ToList();
            Assert.True(lengths.Count > 2);
            // Allowing ±0.5 leaves room for curve points that are sampled in steps.
            Assert.All(lengths.Take(lengths.Count - 1), length => Assert.InRange(length, 699.5, 700.5));
            Assert.True(lengths.Last() < 699.5);
        }

        [Fact]
        public void EndPoints_AModelPointAtBothEndsOfEachPiece()
        {
            // CreatePoint=0 switches end points on, just as 0 switches side curves on in the tests
            // below.
            var objects = Host.Execute(Host.Points, "CreateType=0", "DivisionType=0", "NumberOfBeams=3", "CreateSecondCurve=1", "CreatePoint=0");

            var pieces = objects.OfType<ControlPolycurve>().Select(Host.PointsOf).ToList();
            var points = objects.OfType<Tekla.Structures.Model.ControlPoint>().Select(p => p.Point).ToList();
            Assert.Equal(3, pieces.Count);
            // Points come in piece order, start then end, so an end shared by two pieces appears
            // twice.
            Assert.Equal(new[] { pieces[0].First(), pieces[0].Last(), pieces[1].First(), pieces[1].Last(), pieces[2].First(), pieces[2].Last() }, points);
        }

        [Fact]
        public void SideCurves_SplitLikeTheMainCurve_AtTheOffsetOnOppositeSides()
        {
            // Offsets of 100 and -100 put the two side curves on opposite sides of the main curve,
            // each split into four like it.
            var objects = Host.Execute(Host.Points, "CreateType=0", "Step=10", "DivisionType=0", "NumberOfBeams=4",
                "CreateSecondCurve=0", "CurveOffset=100", "CreateThirdCurve=0", "CurveOffset2=-100");

            var main = objects.Where(Host.IsMainCurve).Select(Host.PointsOf).ToList();
            var sides = objects.Where(o => !Host.IsMainCurve(o)).Select(Host.PointsOf).ToList();
            Assert.Equal(4, main.Count);
            // The first four side pieces belong to one side curve and the next four to the other,
            // which the pairing of i with i + 4 below relies on.
            Assert.Equal(8, sides.Count);
            var mainCurve = main.SelectMany(p => p).ToList();
            // Every side-curve point must lie 100 ±1 from the main curve taken as a whole.
            Assert.All(sides.SelectMany(p => p), p => Assert.InRange(Host.ToPolyline(p, mainCurve), 99, 101));
            // Matching piece ends of the two side curves are 200 apart, one offset on each side.
            for (int i = 0; i < 4; i++)
                Assert.InRange(Distance.PointToPoint(sides[i].Last(), sides[i + 4].Last()), 199, 201);

            // A curve out of a plane: both side curves still run on to beside the main curve's end.
            objects = Host.Execute("0 0 0\n1000 900 300\n2000 500 600\n3000 200 1000\n", "CurveType=1", "CreateType=0", "Step=10", "DivisionType=0", "NumberOfBeams=2",
                "CurveOffset=100", "CreateThirdCurve=0", "CurveOffset2=-100");
            // Taken by index: objects 0–1 are the main pieces, 2–3 and 4–5 the pieces of the two
            // side curves, so objects 1, 3 and 5 are the last pieces.
            Point end = Host.PointsOf(objects[1]).Last();
            // The band is wider here because the curve leaves the plane.
            Assert.All(new[] { objects[3], objects[5] }, side => Assert.InRange(Distance.PointToPoint(end, Host.PointsOf(side).Last()), 98, 102));

            // A small curve whose side curves hold points closer than 1: each piece still starts where the one before ends.
            objects = Host.Execute("0 3 0\n5 5 0\n10 4 1\n15 4 1\n20 2 0\n", "CreateType=0", "Step=5", "DivisionType=1", "PolybeamsLength=6",
                "CurveOffset=2", "CreateThirdCurve=0", "CurveOffset2=-5");
            // Two side curves of four pieces each. Index 4 is skipped because sides[4] starts the
            // other side curve.
            sides = objects.Where(o => !Host.IsMainCurve(o)).Select(Host.PointsOf).ToList();
            Assert.Equal(8, sides.Count);
            for (int i = 1; i < 8; i++)
                if (i != 4)
                    Host.Near(sides[i - 1].Last(), sides[i].First());
        }

        [Fact]
        public void CrossLines_JoinTheSideCurvesPieceEnds()
        {
            // CreateLines=0 switches cross lines on, and LineColor2 and LineExtension set their
            // colour and extension.
            var objects = Host.Execute(Host.Points, "CreateType=0", "DivisionType=0", "NumberOfBeams=4",
                "CreateSecondCurve=0", "CurveOffset=100", "CreateThirdCurve=0", "CurveOffset2=-100",
                "CreateLines=0", "LineColor2=3", "LineExtension=50");

            var sides = objects.OfType<ControlPolycurve>().Where(o => !Host.IsMainCurve(o)).Select(Host.PointsOf).ToList();
            var lines = objects.OfType<ControlLine>().ToList();
            Assert.Equal(8, lines.Count);
            for (int i = 0; i < 4; i++)
            {
                Host.Near(sides[i].First(), lines[2 * i].Line.Point1);
                Host.Near(sides[i + 4].First(), lines[2 * i].Line.Point2);
                Host.Near(sides[i].Last(), lines[2 * i + 1].Line.Point1);
                Host.Near(sides[i + 4].Last(), lines[2 * i + 1].Line.Point2);
            }
            // LineColor2=3 is expected as the raw enum value 3, with no mapping like LineColor's.
            Assert.All(lines, line => Assert.Equal((ControlLine.ControlLineColorEnum)3, line.Color));
            Assert.All(lines, line => Assert.Equal(50, line.Extension));
        }

        [Fact]
        public void Settings_UnsetFieldsGetTheirDefaults()
        {
            // ReadData with no arguments leaves every dialog field unset.
            var settings = Host.Settings(new CSCreateCurveNetm119Plugin(Program.ReadData()));

            Assert.Equal(2, settings.Step);
            Assert.Equal(1000, settings.PolybeamsLength);
            Assert.Equal(1, settings.NumberOfBeams);
            Assert.Equal(Constants.CurveType.CubicSpline, settings.CurveType);
            Assert.Equal(0, settings.CreateSecondCurve);
            // The third curve's offset defaults to -100, opposite the second curve's 100.
            Assert.Equal(new[] { 100.0, -100, 100 }, new[] { settings.SecondCurveOffset, settings.ThirdCurveOffset, settings.LineExtension });
        }

        [Fact]
        public void Settings_OutOfRangeValuesAreClamped_ColoursMapped()
        {
            var low = Host.Settings(new CSCreateCurveNetm119Plugin(Program.ReadData("Step=0", "PolybeamsLength=-500", "NumberOfBeams=-3", "LineColor=0", "LineColor2=0")));
            var high = Host.Settings(new CSCreateCurveNetm119Plugin(Program.ReadData("Step=200", "PolybeamsLength=0", "LineColor=8")));

            // Step is clamped into 2..98.
            Assert.Equal(new[] { 2, 98 }, new[] { low.Step, high.Step });
            // A negative length gives 500 here, while zero falls back to the default 1000.
            Assert.Equal(new[] { 500.0, 1000 }, new[] { low.PolybeamsLength, high.PolybeamsLength });
            Assert.Equal(1, low.NumberOfBeams);
            // LineColor 0 maps to Red and 8 to Default, while ConnectionLineColor 0 stays the raw
            // value 0.
            Assert.Equal(ControlLine.ControlLineColorEnum.Red, low.LineColor);
            Assert.Equal(ControlLine.ControlLineColorEnum.Default, high.LineColor);
            Assert.Equal((ControlLine.ControlLineColorEnum)0, low.ConnectionLineColor);
        }

        [Fact]
        public void InputChecks_NoSelectionOrOver99PointsIsInvalid_ANegativeWeightCountsAsOne()
        {
            PluginData data = Program.ReadData("Weight0=-3", "Weight1=0");
            var none = Host.Settings(new CSCreateCurveNetm119Plugin(data));
            none.SetInputObjects(new List<CSCreateCurveNetm119Plugin.InputDefinition>());
            var tooMany = Host.Settings(new CSCreateCurveNetm119Plugin(data));
            // 100 points 10 apart, one more than the 99 allowed.
            tooMany.SetInputObjects(Host.Pick(data, string.Concat(Enumerable.Range(0, 100).Select(i => i * 10 + " 0 0\n"))));
            var good = Host.Settings(new CSCreateCurveNetm119Plugin(data));
            good.SetInputObjects(Host.Pick(data, Host.Points));

            Assert.False(none.IsInputValid);
            Assert.False(tooMany.IsInputValid);
            Assert.True(good.IsInputValid);
            // The negative weight becomes 1, the zero weight stays 0, and the unset weights
            // default to 1.
            Assert.Equal(new[] { 1.0, 0, 1, 1 }, good.PointsToInterpolate.Select(p => p.Weight));
        }
    }
}
