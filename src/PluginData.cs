using System;
using Tekla.Structures.Plugins;
using Tekla.Structures.Model;
using T3D = Tekla.Structures.Geometry3d;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TDT = Tekla.Structures.Datatype;

namespace CS_Create_Curve_Net_m119
{
    /// <summary>
    /// This is data, values, inside plugin dialog box. 
    /// 
    /// *Each public variable is a control on dialogue, countering it left to right, top to bottom.
    /// 
    /// *Each public variable is mapped to PluginData.
    /// </summary>
    public class PluginData
    {
        /// <summary>
        /// Select if model view or drawing
        /// </summary>
        [StructuresField("CreateType")]
        public int CreateType;

        /// <summary>
        /// Substitute my points with catmull-rom interpolated points by this value.
        /// </summary>
        [StructuresField("Step")]
        public int Step;

        /// <summary>
        /// Name of the points in model.
        /// </summary>
        [StructuresField("BeamName")]
        public string BeamName;

        /// <summary>
        /// Class of the points in model.
        /// </summary>
        [StructuresField("BeamClass")]
        public string BeamClass;

        /// <summary>
        /// Profile of the points in model.
        /// </summary>
        [StructuresField("BeamProfile")]
        public string BeamProfile;

        /// <summary>
        /// Material of the points in model.
        /// </summary>
        [StructuresField("BeamMaterial")]
        public string BeamMaterial;

        /// <summary>
        /// Create sections at by dividing curves in set number of segments, by length or, if set to 0, in prepared locations in curveSnakeModel.
        /// </summary>
        [StructuresField("DivisionType")]
        public int DivisionType;

        /// <summary>
        /// Number of beams made by dividing curve when DivisionType == 0
        /// </summary>
        [StructuresField("NumberOfBeams")]
        public int NumberOfBeams;

        /// <summary>
        /// Length of beam made by dividing curve. when DivisionType == 1
        /// </summary>
        [StructuresField("PolybeamsLength")]
        public double PolybeamsLength;

        /// <summary>
        /// Color of lines shown in model.
        /// </summary>
        [StructuresField("LineColor")]
        public int LineColor;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight0")]
        public double Weight0;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight1")]
        public double Weight1;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight2")]
        public double Weight2;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight3")]
        public double Weight3;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight4")]
        public double Weight4;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight5")]
        public double Weight5;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight6")]
        public double Weight6;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight7")]
        public double Weight7;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight8")]
        public double Weight8;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight9")]
        public double Weight9;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight10")]
        public double Weight10;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight11")]
        public double Weight11;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight12")]
        public double Weight12;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight13")]
        public double Weight13;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight14")]
        public double Weight14;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight15")]
        public double Weight15;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight16")]
        public double Weight16;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight17")]
        public double Weight17;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight18")]
        public double Weight18;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight19")]
        public double Weight19;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight20")]
        public double Weight20;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight21")]
        public double Weight21;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight22")]
        public double Weight22;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight23")]
        public double Weight23;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight24")]
        public double Weight24;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight25")]
        public double Weight25;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight26")]
        public double Weight26;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight27")]
        public double Weight27;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight28")]
        public double Weight28;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight29")]
        public double Weight29;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight30")]
        public double Weight30;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight31")]
        public double Weight31;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight32")]
        public double Weight32;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight33")]
        public double Weight33;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight34")]
        public double Weight34;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight35")]
        public double Weight35;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight36")]
        public double Weight36;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight37")]
        public double Weight37;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight38")]
        public double Weight38;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight39")]
        public double Weight39;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight40")]
        public double Weight40;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight41")]
        public double Weight41;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight42")]
        public double Weight42;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight43")]
        public double Weight43;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight44")]
        public double Weight44;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight45")]
        public double Weight45;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight46")]
        public double Weight46;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight47")]
        public double Weight47;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight48")]
        public double Weight48;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight49")]
        public double Weight49;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight50")]
        public double Weight50;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight51")]
        public double Weight51;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>        
        [StructuresField("Weight52")]
        public double Weight52;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight53")]
        public double Weight53;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight54")]
        public double Weight54;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight55")]
        public double Weight55;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight56")]
        public double Weight56;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight57")]
        public double Weight57;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight58")]
        public double Weight58;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight59")]
        public double Weight59;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight60")]
        public double Weight60;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight61")]
        public double Weight61;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight62")]
        public double Weight62;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight63")]
        public double Weight63;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight64")]
        public double Weight64;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight65")]
        public double Weight65;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight66")]
        public double Weight66;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight67")]
        public double Weight67;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight68")]
        public double Weight68;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight69")]
        public double Weight69;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight70")]
        public double Weight70;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight71")]
        public double Weight71;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight72")]
        public double Weight72;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight73")]
        public double Weight73;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight74")]
        public double Weight74;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight75")]
        public double Weight75;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight76")]
        public double Weight76;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight77")]
        public double Weight77;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight78")]
        public double Weight78;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight79")]
        public double Weight79;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight80")]
        public double Weight80;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight81")]
        public double Weight81;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight82")]
        public double Weight82;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight83")]
        public double Weight83;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight84")]
        public double Weight84;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight85")]
        public double Weight85;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight86")]
        public double Weight86;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight87")]
        public double Weight87;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight88")]
        public double Weight88;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight89")]
        public double Weight89;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight90")]
        public double Weight90;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight91")]
        public double Weight91;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight92")]
        public double Weight92;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight93")]
        public double Weight93;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight94")]
        public double Weight94;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight95")]
        public double Weight95;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight96")]
        public double Weight96;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight97")]
        public double Weight97;

        /// <summary>
        /// Weight of each point at penalty matrix.
        /// </summary>
        [StructuresField("Weight98")]
        public double Weight98;

        /// <summary>
        /// Type of interpolation that is going to be used.
        /// </summary>
        [StructuresField("CurveType")]
        public int CurveType;

        /// <summary>
        /// Row to make blue at resulting curve.
        /// </summary>
        [StructuresField("SelectedIndex")]
        public int SelectedPointIndex;

        /// <summary>
        /// Color of the point shown in the model.
        /// </summary>
        [StructuresField("PointColor")]
        public int PointColor;

        /// <summary>
        /// Creates additional points on resulting curve.
        /// </summary>
        [StructuresField("CreatePoint")]
        public int CreatePoint;

        /// <summary>
        /// Creates additional curve that's smirors the resulting one.
        /// </summary>
        [StructuresField("CreateSecondCurve")]
        public int CreateSecondCurve;

        /// <summary>
        /// Moves points of additional curve with given offset.
        /// </summary>
        [StructuresField("CurveOffset")]
        public double CurveOffset;

        /// <summary>
        /// Create second curve in future. Currently used as offset for third curve.
        /// </summary>
        [StructuresField("CurveOffset2")]
        public double CurveOffset2;

        /// <summary>
        /// Currently unused.
        /// </summary>
        [StructuresField("CreateThirdCurve")]
        public int CreateThirdCurve;

        /// <summary>
        /// Creates lines between resulting curve and other optional curves.
        /// </summary>
        [StructuresField("CreateLines")]
        public int CreateLines;

        /// <summary>
        /// Color of lines between resulting curve and other optional curves. 
        /// </summary>
        [StructuresField("LineColor2")]
        public int LineColor2;

        /// <summary>
        /// Expansion of these lines set off resulting curve.
        /// </summary>
        [StructuresField("LineExtension")]
        public double LineExtension;
    }
}
