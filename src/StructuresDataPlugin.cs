using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using cs_net_lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using TSM = Tekla.Structures.Model;
using T3D = Tekla.Structures.Geometry3d;

namespace CS_Create_Curve_Net_m119
{
    /// <summary>
    /// Data that Structures uses in plugin. Created from selected data and PluginData.
    /// </summary>
    public class StructuresDataPlugin
    {
        /// <summary>
        /// Data in table in Selection tab inside plugin. Set by calling SetInputObjects(List Tekla.Structures.Plugins.PluginBase.InputDefinition).
        /// </summary>
        private List<Tekla.Structures.Plugins.PluginBase.InputDefinition> _inputPlugin;

        /// <summary>
        /// Reference to plugin.
        /// </summary>
        private readonly Tekla.Structures.Plugins.PluginBase _plugin;

        /// <summary>
        /// List of points to make curves on.
        /// </summary>
        private List<T3D.Point> _pointList;

        /// <summary>
        /// List of weights expanded between point list positions.
        /// </summary>
        private List<double> _weightList;

        /// <summary>
        /// Backing fields of the plugin settings.
        /// </summary>
        private int _createType;
        private int _step;
        private Constants.DivisionType _divisionType;
        private int _numberOfBeams;
        private double _polybeamsLength;
        private TSM.ControlLine.ControlLineColorEnum _lineColor;
        private TSM.ControlLine.ControlLineColorEnum _lineConnectionColor;
        private Constants.CurveType _curveType;
        public int CreatePoint;
        public int CreateSecondCurve;
        public int CreateThirdCurve;
        public double SecondCurveOffset;
        public double ThirdCurveOffset;
        public int CreateLines;
        public double LineExtension;

        /// <summary>
        /// This string is used to name points, plates and beams in tekla Structures.
        /// </summary>
        private string _beamName;

        /// <summary>
        /// This string is used to set parts and/or components in Class in order to streamline filter appliance to export or modelview.
        /// </summary>
        private string _beamClass;

        /// <summary>
        /// Define profile of wall segments in model.
        /// </summary>
        private string _beamProfile;

        /// <summary>
        /// Material of beams in model.
        /// </summary>
        private string _material;

        /// <summary>
        /// 'True' if all input data is correct. 'False' if somewhere in input data is incorrect.
        /// </summary>
        private bool _isInputValid;

        /// <summary>
        /// This model object is going to be used to interact with Model.
        /// </summary>
        private Tekla.Structures.Model.Model _structuresModel;

        /// <summary>
        /// List of points in betweeen two points of selection.
        /// </summary>
        private List<ControlPoint> _pointsToInterpolate;

        public StructuresDataPlugin(Tekla.Structures.Plugins.PluginBase parentPlugin, PluginData data)
        {
            // This starts as true and is changed only by SetInputObjects, so it stays true until
            // input is set.
            IsInputValid = true;

            // Pass the plugin reference to this class.
            _plugin = parentPlugin;

            // New model instance.
            Model = new Tekla.Structures.Model.Model();

            // Loading must come before initializing. The initialize step reads the properties that
            // the load step sets and replaces any defaults or values that are out of range.
            LoadDataFromPluginWindow(data);

            InitializeLocalDataFromPluginWindowData(data);
        }

        #region Data Interface

        /// <summary>
        /// Create points at polybeams.
        /// </summary>
        public int CreateType
        {
            get => _createType;
            private set => _createType = value;
        }

        /// <summary>
        /// Substitute my points with spline interpolated points by this value.
        /// </summary>
        public int Step
        {
            get => _step;
            private set => _step = value;
        }

        /// <summary>
        /// Create sections at by dividing curves in set number of segments, by length or, if set to 0, in prepared locations in curveSnakeModel.
        /// </summary>
        public Constants.DivisionType DivisionType
        {
            get => _divisionType;
            private set => _divisionType = value;
        }

        /// <summary>
        /// Number of beams made by dividing curve when DivisionType == DivisionType.ByNumberOfSegments
        /// </summary>
        public int NumberOfBeams
        {
            get => _numberOfBeams;
            private set => _numberOfBeams = value;
        }

        /// <summary>
        /// Length of beam made by dividing curve. when DivisionType == DivisionType.ByLength
        /// </summary>
        public double PolybeamsLength
        {
            get => _polybeamsLength;
            private set => _polybeamsLength = value;
        }

        /// <summary>
        /// Color of lines shown in model.
        /// </summary>
        public TSM.ControlLine.ControlLineColorEnum LineColor
        {
            get => _lineColor;
            private set => _lineColor = value;
        }

        /// <summary>
        /// Color of connection lines shown in model.
        /// </summary>
        public TSM.ControlLine.ControlLineColorEnum ConnectionLineColor
        {
            get => _lineConnectionColor;
            private set => _lineConnectionColor = value;
        }

        /// <summary>
        /// Type of interpolation that is going to be used.
        /// </summary>
        public Constants.CurveType CurveType
        {
            get => _curveType;
            private set => _curveType = value;
        }

        /// <summary>
        /// Getter setter for beam name. 
        /// </summary>
        public string BeamName
        {
            get => _beamName;
            private set => _beamName = value;
        }

        /// <summary>
        /// Getter setter for beam class. 
        /// </summary>
        public string BeamClass
        {
            get => _beamClass;
            private set => _beamClass = value;
        }

        /// <summary>
        /// Getter setter for beam profile. 
        /// </summary>
        public string BeamProfile
        {
            get => _beamProfile;
            private set => _beamProfile = value;
        }

        /// <summary>
        /// Getter setter for beam material. 
        /// </summary>
        public string BeamMaterial
        {
            get => _material;
            private set => _material = value;
        }

        /// <summary>
        /// Getter setter for input validation. 
        /// </summary>
        public bool IsInputValid
        {
            get => _isInputValid;
            private set => _isInputValid = value;
        }

        /// <summary>
        /// Getter for model.
        /// </summary>
        public Tekla.Structures.Model.Model Model
        {
            get => _structuresModel;
            private set => _structuresModel = value;
        }

        /// <summary>
        /// List of points to be interpolated to form curves.
        /// </summary>
        public List<ControlPoint> PointsToInterpolate
        {
            get => _pointsToInterpolate;
            private set => _pointsToInterpolate = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calling this method will set input objects in plugin on data available.
        /// </summary>
        /// <param name="inputPlugin"></param>
        public void SetInputObjects(List<Tekla.Structures.Plugins.PluginBase.InputDefinition> inputPlugin)
        {
            try
            {
                //Set input
                _inputPlugin = inputPlugin;

                //Check if any.
                if (_inputPlugin == null || _inputPlugin.Count == 0)
                {
                    // An empty or missing selection leaves PointsToInterpolate empty and marks the
                    // input invalid before any cast is tried.
                    IsInputValid = false;
                    return;
                }

                //Cast type to get list of points from selection.
                ArrayList selection = _inputPlugin[0].GetInput() as ArrayList;

                //Get points from selection.
                TSM.Polygon modelPointList = new TSM.Polygon();
                modelPointList.Points = selection;
                // The picked points are wrapped in a Polygon so that they can go through
                // Geo.ConvertPolygon and come out as a list of T3D.Point in the order they were
                // picked.
                _pointList = Geo.ConvertPolygon(modelPointList);

                //Move values from weight list to point list.
                for (int i = 0; i < _pointList.Count; i++)
                {
                    // A negative weight falls back to 1, but zero is kept. For example, weights of
                    // -3, 0 and 2 become 1, 0 and 2. The list is changed in place, so the replaced
                    // value stays in effect for the rest of this object's life.
                    if (Compare.LT(_weightList[i], 0))
                        _weightList[i] = 1;

                    // Points and weights are paired by index, so the first picked point takes
                    // Weight0, the second takes Weight1, and so on. Only 99 weights are loaded, so
                    // a selection of more than 99 points indexes past the end of the list. That
                    // exception is caught below and leaves IsInputValid false.
                    PointsToInterpolate.Add(new ControlPoint(_pointList[i], _weightList[i]));
                }
                
                //Done
                IsInputValid = true;
                // Returning here skips the fallback below, which marks the input as invalid.
                return;
           }
            catch
            {
                //Pass
            }

            // Reached only when something in the try block threw, for example a cast, conversion
            // or index failure. Any ControlPoints added before the failure stay in
            // PointsToInterpolate.
            IsInputValid = false;
        }

        /// <summary>
        /// Sets values to fields inside this class from data provided from PluginData class.
        /// </summary>
        /// <param name="pluginData"></param>
        private void LoadDataFromPluginWindow(PluginData pluginData)
        {
            CreateType = pluginData.CreateType;
            // The dialog value is stored one higher than entered, so an entry of 1 becomes 2. The
            // clamps below act on this shifted value, so a dialog entry of 0 or less ends up as 2
            // and an entry of 97 or more ends up as 98.
            Step = pluginData.Step + 1;
            DivisionType = (Constants.DivisionType)pluginData.DivisionType;
            NumberOfBeams = pluginData.NumberOfBeams;
            PolybeamsLength = pluginData.PolybeamsLength;
            LineColor = ColorMatcher(pluginData.LineColor);
            CurveType = (Constants.CurveType)pluginData.CurveType;
            // PointsToInterpolate is created here so that SetInputObjects can append to it.
            // SetInputObjects therefore depends on the constructor having run this method first.
            PointsToInterpolate = new List<ControlPoint>();
            CreatePoint = pluginData.CreatePoint;
            CreateSecondCurve = pluginData.CreateSecondCurve;
            this.SecondCurveOffset = pluginData.CurveOffset;
            CreateThirdCurve = pluginData.CreateThirdCurve;
            ThirdCurveOffset = pluginData.CurveOffset2;
            CreateLines = pluginData.CreateLines;
            // Unlike LineColor, this value is cast straight to the enum and is not mapped through
            // ColorMatcher, so dialog numbers are read as raw enum values here.
            ConnectionLineColor = (TSM.ControlLine.ControlLineColorEnum)pluginData.LineColor2;
            LineExtension = pluginData.LineExtension;
            // The weights are loaded in index order, so a list position equals the number in the
            // field name: position 0 holds Weight0 and position 98 holds Weight98.
            _weightList = new List<double>();

            //Weight data
            _weightList.Add( pluginData.Weight0 );
            _weightList.Add( pluginData.Weight1 );
            _weightList.Add( pluginData.Weight2 );
            _weightList.Add( pluginData.Weight3 );
            _weightList.Add( pluginData.Weight4 );
            _weightList.Add( pluginData.Weight5 );
            _weightList.Add( pluginData.Weight6 );
            _weightList.Add( pluginData.Weight7 );
            _weightList.Add( pluginData.Weight8 );
            _weightList.Add( pluginData.Weight9 );
            _weightList.Add( pluginData.Weight10);
            _weightList.Add( pluginData.Weight11);
            _weightList.Add( pluginData.Weight12);
            _weightList.Add( pluginData.Weight13);
            _weightList.Add( pluginData.Weight14);
            _weightList.Add( pluginData.Weight15);
            _weightList.Add( pluginData.Weight16);
            _weightList.Add( pluginData.Weight17);
            _weightList.Add( pluginData.Weight18);
            _weightList.Add( pluginData.Weight19);
            _weightList.Add( pluginData.Weight20);
            _weightList.Add( pluginData.Weight21);
            _weightList.Add( pluginData.Weight22);
            _weightList.Add( pluginData.Weight23);
            _weightList.Add( pluginData.Weight24);
            _weightList.Add( pluginData.Weight25);
            _weightList.Add( pluginData.Weight26);
            _weightList.Add( pluginData.Weight27);
            _weightList.Add( pluginData.Weight28);
            _weightList.Add( pluginData.Weight29);
            _weightList.Add( pluginData.Weight30);
            _weightList.Add( pluginData.Weight31);
            _weightList.Add( pluginData.Weight32);
            _weightList.Add( pluginData.Weight33);
            _weightList.Add( pluginData.Weight34);
            _weightList.Add( pluginData.Weight35);
            _weightList.Add( pluginData.Weight36);
            _weightList.Add( pluginData.Weight37);
            _weightList.Add( pluginData.Weight38);
            _weightList.Add( pluginData.Weight39);
            _weightList.Add( pluginData.Weight40);
            _weightList.Add( pluginData.Weight41);
            _weightList.Add( pluginData.Weight42);
            _weightList.Add( pluginData.Weight43);
            _weightList.Add( pluginData.Weight44);
            _weightList.Add( pluginData.Weight45);
            _weightList.Add( pluginData.Weight46);
            _weightList.Add( pluginData.Weight47);
            _weightList.Add( pluginData.Weight48);
            _weightList.Add( pluginData.Weight49);
            _weightList.Add( pluginData.Weight50);
            _weightList.Add( pluginData.Weight51);
            _weightList.Add( pluginData.Weight52);
            _weightList.Add( pluginData.Weight53);
            _weightList.Add( pluginData.Weight54);
            _weightList.Add( pluginData.Weight55);
            _weightList.Add( pluginData.Weight56);
            _weightList.Add( pluginData.Weight57);
            _weightList.Add( pluginData.Weight58);
            _weightList.Add( pluginData.Weight59);
            _weightList.Add( pluginData.Weight60);
            _weightList.Add( pluginData.Weight61);
            _weightList.Add( pluginData.Weight62);
            _weightList.Add( pluginData.Weight63);
            _weightList.Add( pluginData.Weight64);
            _weightList.Add( pluginData.Weight65);
            _weightList.Add( pluginData.Weight66);
            _weightList.Add( pluginData.Weight67);
            _weightList.Add( pluginData.Weight68);
            _weightList.Add( pluginData.Weight69);
            _weightList.Add( pluginData.Weight70);
            _weightList.Add( pluginData.Weight71);
            _weightList.Add( pluginData.Weight72);
            _weightList.Add( pluginData.Weight73);
            _weightList.Add( pluginData.Weight74);
            _weightList.Add( pluginData.Weight75);
            _weightList.Add( pluginData.Weight76);
            _weightList.Add( pluginData.Weight77);
            _weightList.Add( pluginData.Weight78);
            _weightList.Add( pluginData.Weight79);
            _weightList.Add( pluginData.Weight80);
            _weightList.Add( pluginData.Weight81);
            _weightList.Add( pluginData.Weight82);
            _weightList.Add( pluginData.Weight83);
            _weightList.Add( pluginData.Weight84);
            _weightList.Add( pluginData.Weight85);
            _weightList.Add( pluginData.Weight86);
            _weightList.Add( pluginData.Weight87);
            _weightList.Add( pluginData.Weight88);
            _weightList.Add( pluginData.Weight89);
            _weightList.Add( pluginData.Weight90);
            _weightList.Add( pluginData.Weight91);
            _weightList.Add( pluginData.Weight92);
            _weightList.Add( pluginData.Weight93);
            _weightList.Add( pluginData.Weight94);
            _weightList.Add( pluginData.Weight95);
            _weightList.Add( pluginData.Weight96);
            _weightList.Add( pluginData.Weight97);
            _weightList.Add( pluginData.Weight98);

            BeamClass = pluginData.BeamClass;
            BeamMaterial = pluginData.BeamMaterial;
            BeamName = pluginData.BeamName;
            BeamProfile = pluginData.BeamProfile;
        }

        /// <summary>
        /// Maps the dialog's color index, 0 to 7, to a control line color. Any other number,
        /// including negative ones, gives Default.
        /// </summary>
        private ControlLine.ControlLineColorEnum ColorMatcher(int colorNumber)
        {
            switch (colorNumber)
            {
                case 0:
                    return ControlLine.ControlLineColorEnum.Red;
                case 1:
                    return ControlLine.ControlLineColorEnum.DarkViolet;
                case 2:
                    return ControlLine.ControlLineColorEnum.Blue;
                case 3:
                    return ControlLine.ControlLineColorEnum.DarkGreen;
                case 4:
                    return ControlLine.ControlLineColorEnum.Lime;
                case 5:
                    return ControlLine.ControlLineColorEnum.DarkYellow;
                case 6:
                    return ControlLine.ControlLineColorEnum.Orange;
                case 7:
                    return ControlLine.ControlLineColorEnum.Pink;
            }
            return ControlLine.ControlLineColorEnum.Default;
        }

        /// <summary>
        /// Sets values to fields inside this class from PluginData class.
        /// </summary>
        /// <param name="pluginData"></param>
        private void InitializeLocalDataFromPluginWindowData(PluginData pluginData)
        {
            //Get attributes defaults and add to members.
            if (_plugin.IsDefaultValue(Step) || Step <= 1)
            {
                Step = 2;
            }

            if (Step > 98)
            {
                Step = 98;
            }

            // A value left at the plugin default, or one equal to zero, becomes 1000. A negative
            // value is made positive by the next check instead, so -500 becomes 500.
            if (_plugin.IsDefaultValue(PolybeamsLength) || Compare.ZR(PolybeamsLength))
                PolybeamsLength = 1000;

            if (Compare.LT(PolybeamsLength, 0))
                PolybeamsLength *= -1;

            // Zero or negative counts become 1, so dividing by number of segments always gets at
            // least one segment.
            if (!(NumberOfBeams > 0))
                NumberOfBeams = 1;

            // The check is made on the raw dialog value rather than the cast enum. When the field
            // was left unset, the curve type falls back to CubicSpline.
            if (_plugin.IsDefaultValue(pluginData.CurveType))
                CurveType = Constants.CurveType.CubicSpline;

            // The default strings for class, name, material and profile come from the
            // application's resource strings. They are applied only when the dialog field holds
            // the plugin default value.
            if (_plugin.IsDefaultValue(BeamClass))
                BeamClass = ResourceStrings.LookupString(96617);

            if (_plugin.IsDefaultValue(BeamName))
                BeamName = ResourceStrings.LookupString(96615);

            if (_plugin.IsDefaultValue(BeamMaterial))
                BeamMaterial = ResourceStrings.LookupString(96608);

            if (_plugin.IsDefaultValue(BeamProfile))
                BeamProfile = ResourceStrings.LookupString(96635);

            // A second curve is created by default, at an offset of 100. The third curve offset
            // defaults to the opposite sign, -100.
            if (_plugin.IsDefaultValue(CreateSecondCurve))
                CreateSecondCurve = 0;

            if (_plugin.IsDefaultValue(SecondCurveOffset))
                SecondCurveOffset = 100;

            if (_plugin.IsDefaultValue(ThirdCurveOffset))
                ThirdCurveOffset = -100;

            if (_plugin.IsDefaultValue(LineExtension))
                LineExtension = 100;
        }
        #endregion
    }
}
