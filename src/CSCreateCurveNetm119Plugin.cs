/*
 * Builds a curve net in the model from a picked polygon. The picked points are turned into a dense
 * polyline by a cubic spline or a Bezier curve, and the polyline is split into spans that become
 * control polycurves or lines, or polybeams or beams. Optional second and third curves offset the
 * polyline sideways and are cut at the points nearest the main spans' ends, so their spans pair
 * with the main ones. Optional control lines join paired span ends, and optional control points
 * mark span ends. Every setting is read from structuresDataPlugin, which must receive the input
 * objects before Execute runs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using cs_net_lib;

namespace CS_Create_Curve_Net_m119
{
	/// <summary>
	/// Geometry-dependent plugin: DefineInput runs once when the tool starts, Run runs on each
	/// model update, and a false return from Run signals failure.
	/// </summary>
	[Plugin("CS_Create_Curve_Net_m119")]
	[InputObjectDependency(PluginBase.InputObjectDependency.GEOMETRY_DEPENDENT)]
  	[PluginUserInterface("CS_Create_Curve_Net_m119.CSCreateCurveNetm119")]
  	public class CSCreateCurveNetm119Plugin : PluginBase
	{
		/// <summary>
		/// Holds the dialog values and the picked points that every method below reads.
		/// </summary>
		private readonly StructuresDataPlugin structuresDataPlugin;
		/// <summary>
		/// Used only to build the CubicInterpolation in Interpolate.
		/// </summary>
		private readonly cs_net_lib.CSLocalization localizedLabels; //CS_Localization

		public CSCreateCurveNetm119Plugin(PluginData data)
		{
			structuresDataPlugin = new StructuresDataPlugin(this, data);
			localizedLabels = new cs_net_lib.CSLocalization(cs_net_lib.Constants.DIALOG_MODE); //CS_Localization
		}

		public override List<InputDefinition> DefineInput()
		{
			List<InputDefinition> selectedList = new List<InputDefinition>();

			Picker picker = new Picker();
			// PICK_POLYGON returns the points in picking order, and that order becomes the order
			// of points along the curve.
			ArrayList pickedPoints = picker.PickPoints(Picker.PickPointEnum.PICK_POLYGON);

			selectedList.Add(new InputDefinition(pickedPoints));
			// The wrapper also receives the input here, not only in Run.
			structuresDataPlugin.SetInputObjects(selectedList);

			return selectedList;
		}

		public override bool Run(List<InputDefinition> input)
		{
			try
			{
				// ===================== START SecretBlock =====================
				bool validated = false;

				// If permission is not granted, Run skips all work and still returns true.
				cs_net_lib.Security CS_SEC = cs_net_lib.Security.GetInstance();

				CS_SEC.SecretProgramNameString = CS_Security.Constants.ProgramNames.CS_CREATE_CURVE_NET;
				CS_SEC.SecretVersionNumberString = CS_Security.Constants.SecretVersionNumberString.DLL120;

				validated = CS_SEC.ObtainPermission(true);
				// ===================== END SecretBlock =====================
				if (validated)
				{
					// A throwaway beam with a fixed class and test profile is inserted and deleted
					// before any input is read; an exception here lands in the catch and makes Run
					// return false.
					Beam beam1 = new Beam();
					beam1.Class = CS_Class.CLASS_1;
					beam1.StartPoint = new Point(0, 0, 0);
					beam1.EndPoint = new Point(10, 0, 0);
					beam1.Profile.ProfileString = CS_Profile.PROFILE_TEST;
					beam1.Insert();
					beam1.Delete();

					structuresDataPlugin.SetInputObjects(input);
					// When the wrapper reports invalid input, nothing is created and Run still
					// returns true.
					if (structuresDataPlugin.IsInputValid)
					{
						Execute();
					}
				}
			}

			// Handling of exceptions at execution of code in Plug-In
			catch (Exception)
			{
				// Any exception from the steps above is swallowed and reported only as a false
				// result.
				return false;
			}

			return true;

		}

        private void Execute()
		{
            // Step is the number of samples per interval between picked points; e.g. with Step 10
            // and 4 points the spline gives 10*4-9 = 31 points, and the Bezier branch is asked for
            // 10*4 = 40 samples.
            bool isCubicSpline = structuresDataPlugin.CurveType == Constants.CurveType.CubicSpline;

            List<Point> interpolatedPoints = isCubicSpline ? Interpolate(structuresDataPlugin.Step, structuresDataPlugin.PointsToInterpolate) : Constants.GetBezierCurve(structuresDataPlugin.Step * structuresDataPlugin.PointsToInterpolate.Count, structuresDataPlugin.PointsToInterpolate);
            // The total length is needed only when the curve is divided by number of segments.
            double curveTotalLength = Constants.CurveLength(interpolatedPoints);

            List<ArrayList> mainCurvePolybeams = DefinePolyBeams(interpolatedPoints, curveTotalLength);
            // The main spans are drawn with isMainCurve true, which tags them with the main-curve
            // user property.
            DisplayPolybeam(mainCurvePolybeams, true);

			List<ArrayList> secondCurvePolybeams = null, thirdCurvePolybeams = null;

            // Span end points are taken after DisplayPolybeam has cleaned the contours;
            // CleanContour never removes a first or last point, so these ends match what was
            // drawn.
            List<Point> mainCurveInterpolatedPoints = Create_Second_Third_Points(mainCurvePolybeams);

			#region secondCurve
			// In these flags 0 means yes.
			if (structuresDataPlugin.CreateSecondCurve == 0)
			{
                // Offsets the interpolated polyline, not the cleaned spans; the sign of the offset
                // decides the side.
                List<Point> secondCurveInterpolatedPoints = Create_Offset_Points(interpolatedPoints, structuresDataPlugin.SecondCurveOffset);
                // The distance is passed unsigned because the span cutting compares it with
                // unsigned point-to-segment distances.
                secondCurvePolybeams = Create_Offset_Curve(secondCurveInterpolatedPoints, mainCurveInterpolatedPoints, Math.Abs(structuresDataPlugin.SecondCurveOffset));
				DisplayPolybeam(secondCurvePolybeams, false);
			}
			else
			{
				// Without a second curve the main spans take its place, so connection lines run
				// from the main curve to the third curve.
				secondCurvePolybeams = mainCurvePolybeams;
			}
			#endregion

			#region thirdCurve
			if (structuresDataPlugin.CreateThirdCurve == 0)
			{
				List<Point> thirdCurveInterpolatedPoints = Create_Offset_Points(interpolatedPoints, structuresDataPlugin.ThirdCurveOffset);               
                thirdCurvePolybeams = Create_Offset_Curve(thirdCurveInterpolatedPoints, mainCurveInterpolatedPoints, Math.Abs(structuresDataPlugin.ThirdCurveOffset));

				DisplayPolybeam(thirdCurvePolybeams, false);
			}
			else
			{
				thirdCurvePolybeams = mainCurvePolybeams;
			}
			#endregion

			if (structuresDataPlugin.CreateLines == 0 && secondCurvePolybeams != null && thirdCurvePolybeams != null)
			{
				// Both lists hold one contour per main-curve span, so index i pairs matching
				// spans; since an offset span starts where the previous one ended, each interior
				// joint gets a line drawn twice.
				for (int i = 0; i < secondCurvePolybeams.Count; i++)
				{

					CreateLine(secondCurvePolybeams[i][0] as Point, thirdCurvePolybeams[i][0] as Point);
					CreateLine(secondCurvePolybeams[i][secondCurvePolybeams[i].Count - 1] as Point, thirdCurvePolybeams[i][thirdCurvePolybeams[i].Count - 1] as Point);
				}

			}
		}

		/// <summary>
		/// Cuts the offset polyline into one contour per main span. The cursor j is shared across
		/// spans, so each span continues on the segment where the last one stopped. A span ends on
		/// the segment nearest the main span's end point: either at the point where a line through
		/// that end point meets the segment, or at the segment's nearer end.
		/// </summary>
		private List<ArrayList> Create_Offset_Curve(List<Point> offsetPts, List<Point> pointsOfReferece, double offsetDist)
		{
			List<ArrayList> resultPolybeams = new List<ArrayList>();

            // The first span starts at the first offset point; each later span starts at the point
            // where the previous span ended.
            Point contourPointClosestToCorner = offsetPts[0];
            int j = 0;

            // pointsOfReferece holds span ends, so Count-1 spans are produced.
            for (int i = 0; i < pointsOfReferece.Count - 1; i++)
            {
                ArrayList polybeamContour = new ArrayList();
                polybeamContour.Add(new ContourPoint(contourPointClosestToCorner, null));

                while (j < offsetPts.Count - 1)
                {
                    LineSegment segment = new LineSegment(offsetPts[j], offsetPts[j + 1]);
                    // For the last segment there is no next one. MaxValue makes the distance
                    // comparison below fail, which forces the span to close on that segment.
                    double distToCornerNext = double.MaxValue;
                    double distToCorner = Distance.PointToLineSegment(pointsOfReferece[i + 1], segment);
                    if (j < offsetPts.Count - 2)
                        distToCornerNext = Distance.PointToLineSegment(pointsOfReferece[i + 1], new LineSegment(offsetPts[j + 1], offsetPts[j + 2]));

                    // The cursor keeps moving while the distance to the corner is not the offset
                    // (within Compare's tolerance) and the next segment is closer to it; otherwise
                    // the span closes on this segment.
                    if (Compare.NE(distToCorner, offsetDist) && distToCorner > distToCornerNext)
                    {
                        polybeamContour.Add(new ContourPoint(offsetPts[j], null));
                        j++;
                    }
                    else
                    {
                        // The cutting line passes through the main span's end, along the vector
                        // Geo gives from the segment direction and the direction toward that end.
                        var dirVectorNormalPlane = Geo.GetNormalVectorInPlane(
                            new Vector(offsetPts[j + 1] - offsetPts[j]),
                            new Vector(pointsOfReferece[i + 1] - offsetPts[j]));

                        var dirLineNormalPlane = new Line(pointsOfReferece[i + 1], dirVectorNormalPlane);

                        List<Point> pointInterceptNormalPlane = new List<Point>();

                        polybeamContour.Add(new ContourPoint(offsetPts[j], null));

                        if (cs_net_lib.Intersect.IntersectLineToLineSegment3D(dirLineNormalPlane, segment, ref pointInterceptNormalPlane))
                        {
                            polybeamContour.Add(new ContourPoint(pointInterceptNormalPlane[0], null));
                            contourPointClosestToCorner = pointInterceptNormalPlane[0];
                        }
                        else
                        {
                            double dist1 = Distance.PointToPoint(offsetPts[j], pointsOfReferece[i + 1]);
                            double dist2 = Distance.PointToPoint(offsetPts[j + 1], pointsOfReferece[i + 1]);
                            // If the segment start is nearer, the span already ends there;
                            // otherwise the segment end is added as well.
                            if (dist1 < dist2)
                                contourPointClosestToCorner = offsetPts[j];
                            else
                            {
                                polybeamContour.Add(new ContourPoint(offsetPts[j + 1], null));
                                contourPointClosestToCorner = offsetPts[j + 1];
                            }
                        }

                        // The cursor moves past the closing segment, so the next span begins on
                        // the following one.
                        j++;
                        break;
                    }
                }

                // When the cursor is already on the last point and nothing was added, the last
                // offset point is appended so the span has two points.
                if (j == offsetPts.Count - 1 && polybeamContour.Count == 1)
                    polybeamContour.Add(new ContourPoint(offsetPts[j], null));

                resultPolybeams.Add(polybeamContour);
            }

			return resultPolybeams;
		}

		/// <summary>
		/// Returns the start of the first span followed by the end of every span; three spans give
		/// four points.
		/// </summary>
		private List<Point> Create_Second_Third_Points(List<ArrayList> pointsOfReferece)
		{
			List<Point> resultPoints = new List<Point>();
			for (int i = 0; i < pointsOfReferece.Count; i++)
			{
				if (i == 0)
				{
					resultPoints.Add(pointsOfReferece[i][0] as Point);
				}

				resultPoints.Add(pointsOfReferece[i][pointsOfReferece[i].Count - 1] as Point);

			}

			return resultPoints;
		}

		private void CreateLine(Point pStart, Point pEnd)
		{
			// Connection lines take their own color and extension from the dialog.
			var controlLine = new ControlLine(new LineSegment(pStart, pEnd), false);
			controlLine.Color = structuresDataPlugin.ConnectionLineColor;
			controlLine.Extension = structuresDataPlugin.LineExtension;
			controlLine.Insert();
		}

		/// <summary>
		/// Offsets each segment of the polyline sideways by offsetDist and then joins consecutive
		/// offset segments at their intersections. Needs at least three reference points, because
		/// the first segment reads index 2.
		/// </summary>
		private List<Point> Create_Offset_Points(List<Point> pointsOfReferece, double offsetDist)
		{
			List<Point> resultPoints = new List<Point>();
			List<LineSegment> ls = new List<LineSegment>();

			Point p = new Point();
            Vector u = new Vector();

            for (int i = 0; i < pointsOfReferece.Count - 1; i++)
            {
                List<Point> pts = new List<Point>();

                // The first segment has no previous point, so it uses the next two points to build
                // its plane.
                if (i == 0)
                {
                    pts.Add(pointsOfReferece[0]);
                    pts.Add(pointsOfReferece[1]);
                    pts.Add(pointsOfReferece[2]);

                    // GetMiddle of three neighbouring points gives a point that fixes the plane
                    // used for the sideways direction.
                    p = Constants.GetMiddle(pts);
                }
                else
                {
                    pts.Add(pointsOfReferece[i - 1]);
                    pts.Add(pointsOfReferece[i]);
                    pts.Add(pointsOfReferece[i + 1]);

                    p = Constants.GetMiddle(pts);
                }

                // Since i stops at Count-2, n is always i+1.
                var n = (i + 1) % pointsOfReferece.Count;
                var vectorPlane = Geo.GetNormalVectorInPlane(
                    new Vector(pointsOfReferece[n] - pointsOfReferece[i]),
                    new Vector(p - pointsOfReferece[i]));

                // Scales the side vector to length offsetDist.
                vectorPlane.Normalize(offsetDist);

                var pointLine1 = pointsOfReferece[i] + vectorPlane;
                var pointLine2 = pointsOfReferece[n] + vectorPlane;
                var line = new LineSegment(pointLine1, pointLine2);
                // If this offset segment meets the previous one, it stays on the same side;
                // otherwise it is rebuilt with the opposite vector.
                if (ls.Count > 0)
                {
                    var p0 = Intersect(ls[ls.Count - 1], line);
                    if (p0 != null)
                        ls.Add(new LineSegment(pointsOfReferece[i] + vectorPlane, pointsOfReferece[n] + vectorPlane));
                    else
                        ls.Add(new LineSegment(pointsOfReferece[i] - vectorPlane, pointsOfReferece[n] - vectorPlane));
                }
                else
                    ls.Add(new LineSegment(pointsOfReferece[i] + vectorPlane, pointsOfReferece[n] + vectorPlane));
            }

            // Output is the first segment's start, one point for each pair of consecutive segments
            // that intersect, and the last segment's end; e.g. three segments meeting twice give
            // four points, and a pair that does not meet adds no joint point.
            for (int i = 0; i < ls.Count - 1; i++)
            {
                var j = i + 1;
                var p0 = Intersect(ls[i], ls[j]);
                if (i == 0)
                    resultPoints.Add(ls[i].Point1);
                if (p0 != null)
                    resultPoints.Add(p0);
                if (j == ls.Count - 1)
                    resultPoints.Add(ls[j].Point2);                
            }

            return resultPoints;
		}

		/// <summary>
		/// Intersection.LineToLine gives the shortest segment between the two infinite lines. The
		/// result is accepted only if each of its ends lies closer to its segment than that
		/// segment's length, and the midpoint of those ends is returned; e.g. (0,0,0) and (2,2,2)
		/// give (1,1,1).
		/// </summary>
		private Point Intersect(LineSegment ls1, LineSegment ls2)
		{
			var p = Intersection.LineToLine(new Line(ls1), new Line(ls2));
			if (p != null)
			{
				if (Compare.LT(Distance.PointToLineSegment(p.Point1, ls1), ls1.Length())
					&& Compare.LT(Distance.PointToLineSegment(p.Point2, ls2), ls2.Length()))
				{
					var pp = p.Point1 + p.Point2;
					pp.X = pp.X / 2;
					pp.Y = pp.Y / 2;
					pp.Z = pp.Z / 2;
					return pp;
				}
			}

			return null;

		}
        
        /// <summary>
        /// Each contour is cleaned in place before it is drawn, so the drawn object and its marker
        /// points use the reduced contour.
        /// </summary>
        private void DisplayPolybeam(List<ArrayList> polybeamContours, bool isMainCurve)
        {
            for (int i = 0; i < polybeamContours.Count; i++)
            {
                CleanContour(polybeamContours[i]);

                bool isControlCurve = structuresDataPlugin.CreateType == 0;
                if (isControlCurve)
                    DisplayControlCurve(polybeamContours[i], isMainCurve);
                else
                    DisplayBeam(polybeamContours[i], isMainCurve);

                if (structuresDataPlugin.CreatePoint == 0)
                {
                    CreatePoint(polybeamContours[i][0] as Point);
                    CreatePoint(polybeamContours[i][polybeamContours[i].Count - 1] as Point);
                }
            }
		}

		private void CreatePoint(Point p)
		{
            var cp = new Tekla.Structures.Model.ControlPoint(p);
            cp.Insert();
        }

		/// <summary>
		/// Removes the middle point of any three points lying within 0.5 of the chord between the
		/// outer two, and removes points closer than 1 to a neighbour. After each removal i--
		/// checks the same position again. Only indices 1 to Count-2 are ever removed, so both end
		/// points survive.
		/// </summary>
		private void CleanContour(ArrayList polybeamContour)
		{
			for (int i = 0; i < polybeamContour.Count - 2; i++)
			{
				var p1 = polybeamContour[i] as Point;
				var p2 = polybeamContour[i + 1] as Point;
				var p3 = polybeamContour[i + 2] as Point;
				var ls = new LineSegment(p1, p3);
				if (Compare.LT(Distance.PointToLineSegment(p2, ls), 0.5))
				{
					polybeamContour.RemoveAt(i + 1);
					i--;
					continue;
				}

				var p1Top2 = Distance.PointToPoint(p1, p2);
				var p3Top2 = Distance.PointToPoint(p3, p2);
				if (Compare.LT(p1Top2, 1))
				{
					// At the start the second point is dropped rather than the first, so the
					// contour's first point is kept.
					if (i == 0)
					{
						polybeamContour.RemoveAt(i + 1);
						i--;
					}
					else
					{
						polybeamContour.RemoveAt(i);
						i--;
					}
				}
				else if (Compare.LT(p3Top2, 1))
				{
					polybeamContour.RemoveAt(i + 1);
					i--;
				}
			}
		}

        private void DisplayControlCurve(ArrayList polybeamContour, bool isMainCurve)
        {
            // More than two points become a polycurve, and exactly two become a single control
            // line.
            if (polybeamContour.Count > 2)
            {
                PolyLine polyLine = new PolyLine(polybeamContour);
                Polycurve polycurve = new Polycurve(polyLine);

                ControlPolycurve controlPolycurve = new ControlPolycurve(polycurve);
                controlPolycurve.Color = structuresDataPlugin.LineColor;
                controlPolycurve.LineType = ControlObjectLineType.SolidLine;
                controlPolycurve.Insert();
                // The tag is set after Insert, once the object exists in the model.
                if (isMainCurve)
                    controlPolycurve.SetUserProperty(Constants.CONST_IS_MAIN_CURVE, Constants.CONST_YES);
            }
            else
            {
                LineSegment lineSegment = new LineSegment(polybeamContour[0] as Point, polybeamContour[1] as Point);
                ControlLine controlLine = new ControlLine(lineSegment, false);
                controlLine.Color = structuresDataPlugin.LineColor;
                controlLine.Insert();
                if (isMainCurve)
                    controlLine.SetUserProperty(Constants.CONST_IS_MAIN_CURVE, Constants.CONST_YES);
            }

        }

        /// <summary>
        /// Same split as DisplayControlCurve: a polybeam for more than two points, or a plain beam
        /// for two. Both use the dialog's class, profile, material and name, with depth centred on
        /// the contour.
        /// </summary>
        private void DisplayBeam(ArrayList polybeamContour, bool isMainCurve)
        {
            if (polybeamContour.Count > 2)
            {
                Contour contour = new Contour();
                contour.ContourPoints = polybeamContour;

                PolyBeam polyBeam = new PolyBeam();
                polyBeam.Contour = contour;
                polyBeam.Class = structuresDataPlugin.BeamClass;
                polyBeam.Profile.ProfileString = structuresDataPlugin.BeamProfile;
                polyBeam.Material.MaterialString = structuresDataPlugin.BeamMaterial;
                polyBeam.Name = structuresDataPlugin.BeamName;
                polyBeam.Position.Depth = Position.DepthEnum.MIDDLE;

                polyBeam.Insert();
                if (isMainCurve)
                    polyBeam.SetUserProperty(Constants.CONST_IS_MAIN_CURVE, Constants.CONST_YES);
            }
            else 
            {
                Beam polyBeamSegment = new Beam(polybeamContour[0] as Point, polybeamContour[1] as Point);
                polyBeamSegment.Class = structuresDataPlugin.BeamClass;
                polyBeamSegment.Profile.ProfileString = structuresDataPlugin.BeamProfile;
                polyBeamSegment.Material.MaterialString = structuresDataPlugin.BeamMaterial;
                polyBeamSegment.Name = structuresDataPlugin.BeamName;
                polyBeamSegment.Position.Depth = Position.DepthEnum.MIDDLE;
                polyBeamSegment.Insert();
                if (isMainCurve)
                    polyBeamSegment.SetUserProperty(Constants.CONST_IS_MAIN_CURVE, Constants.CONST_YES);
            }
        }

        /// <summary>
        /// Fits one cubic per coordinate against a parameter that places picked point k at k*Step,
        /// then samples every integer parameter. E.g. Step 10 and 4 points give knots 0, 10, 20 and
        /// 30 and 31 samples. With exactly two points it returns them unchanged as a straight line.
        /// </summary>
        private List<Point> Interpolate(int totalSteps, List<ControlPoint> pointsToInterpolate)
		{
			List<Point> retVal = new List<Point>();

            if (pointsToInterpolate.Count > 2)
            {
                List<double> controlPointsX, controlPointsY, controlPointsZ, controlPointsDist;
                ExtractControlPoints(pointsToInterpolate, out controlPointsX, out controlPointsY, out controlPointsZ, out controlPointsDist);

                CubicInterpolation cubicInterpolation = new CubicInterpolation(localizedLabels); //CS_Localization
                var coeffX = cubicInterpolation.CalcCoefficients(controlPointsDist, controlPointsX);
                var coeffY = cubicInterpolation.CalcCoefficients(controlPointsDist, controlPointsY);
                var coeffZ = cubicInterpolation.CalcCoefficients(controlPointsDist, controlPointsZ);

                // Step*Count-(Step-1) equals Step*(Count-1)+1, one sample for each integer from 0
                // to the last knot.
                double[] nbrPointsX = new double[totalSteps * pointsToInterpolate.Count - (totalSteps - 1)];
                double[] nbrPointsY = new double[totalSteps * pointsToInterpolate.Count - (totalSteps - 1)];
                double[] nbrPointsZ = new double[totalSteps * pointsToInterpolate.Count - (totalSteps - 1)];

                for (int i = 0; i < nbrPointsX.Length; i++)
                {
                    nbrPointsX[i] = cubicInterpolation.Interpolate(i, coeffX, controlPointsDist, controlPointsX);
                    nbrPointsY[i] = cubicInterpolation.Interpolate(i, coeffY, controlPointsDist, controlPointsY);
                    nbrPointsZ[i] = cubicInterpolation.Interpolate(i, coeffZ, controlPointsDist, controlPointsZ);
                    retVal.Add(new Point(nbrPointsX[i], nbrPointsY[i], nbrPointsZ[i]));
                }
            }
            else
            {
                retVal.Add(pointsToInterpolate[0].Point);
                retVal.Add(pointsToInterpolate[1].Point);
            }

			return retVal;
		}

		/// <summary>
		/// Splits the points into X, Y and Z lists and builds the parameter list 0, Step, 2*Step
		/// and so on that Interpolate samples against.
		/// </summary>
		private void ExtractControlPoints(List<ControlPoint> controlPoints, out List<double> outControlPointsX, out List<double> outControlPointsY, out List<double> outControlPointsZ, out List<double> outControlPointsDist)
		{
			outControlPointsX = new List<double>();
			outControlPointsY = new List<double>();
			outControlPointsZ = new List<double>();
			outControlPointsDist = new List<double>();
			int noOfSteps = 0;

			for (int i = 0; i < controlPoints.Count; i++)
			{
				outControlPointsX.Add(controlPoints[i].Point.X);
				outControlPointsY.Add(controlPoints[i].Point.Y);
				outControlPointsZ.Add(controlPoints[i].Point.Z);
				outControlPointsDist.Add(noOfSteps * structuresDataPlugin.Step);
				noOfSteps++;
			}
		}

		/// <summary>
		/// Chooses the span length and feeds every point to Constants.DefineContour, which fills
		/// the span lists. E.g. a curve 1200 long divided into 4 beams gives spans of 300.
		/// Otherwise the fixed PolybeamsLength is used.
		/// </summary>
		private List<ArrayList> DefinePolyBeams(List<Point> pointsToConnect, double curveTotalLength)
		{
			double totalLenthOfPolybeam = 0;
			List<ArrayList> polyBeamPoints = new List<ArrayList>();

			// The list starts with one empty contour for DefineContour to fill.
			polyBeamPoints.Add(new ArrayList());

            var dividingLength = structuresDataPlugin.DivisionType == Constants.DivisionType.ByNumberOfSegments
                ? curveTotalLength/structuresDataPlugin.NumberOfBeams
                : structuresDataPlugin.PolybeamsLength;

            for (int i = 0; i < pointsToConnect.Count; i++)
            {
                // The running length and the contour list are passed by ref, so their state
                // carries from one point to the next.
                Constants.DefineContour(ref polyBeamPoints, i, dividingLength, ref totalLenthOfPolybeam, pointsToConnect);
            }

			return polyBeamPoints;
		}

    }
}
