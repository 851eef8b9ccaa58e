/*
 * Holds the input values of a Tekla Structures plug-in dialog as properties that notify listeners
 * when they change. Each public property except ProtectedString carries a StructuresDialog
 * attribute that pairs it with a dialog attribute name and a Tekla datatype: Integer, Double,
 * Distance or String. Values live in private fields, and the 99 Weight properties share one array,
 * each reading and writing a fixed slot from 0 to 98. Every setter first stores the value and then
 * calls OnPropertyChanged with the string that ResourceStrings.LookupString returns for a numeric
 * key. OnPropertyChanged raises PropertyChanged when there are subscribers. No setter validates or
 * compares values, so each assignment notifies, even when the value is unchanged.
 */
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Datatype;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using System.ComponentModel;

namespace CS_Create_Curve_Net_m119
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that anything bound to these properties hears about
    /// every assignment through the PropertyChanged event. The class holds only data and
    /// notification logic; all behaviour beyond storing a value and raising the event is left to
    /// the code that reads these properties.
    /// </summary>
    public class CSCreateCurveNetm119ViewModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// The integer fields are not initialised, so they start at 0 until a setter runs. Their
        /// setters accept any int, including negatives, with no range check.
        /// </summary>
        private int _CreateType;
        private int _Step;
        /// <summary>
        /// The string fields start as string.Empty, so a getter returns an empty string, not null,
        /// until a caller assigns a value. The setters do not reject null, so after an explicit
        /// null assignment the getter returns null.
        /// </summary>
        private string _BeamName = string.Empty;
        private string _BeamClass = string.Empty;
        private string _BeamProfile = string.Empty;
        private string _BeamMaterial = string.Empty;
        private int _DivisionType;
        private int _NumberOfBeams;
        /// <summary>
        /// The Distance fields get no explicit initialiser, so they hold whatever default their
        /// type gives until the matching setter is called.
        /// </summary>
        private Distance _PolybeamsLength;
        private int _LineColor;
        private int _LineColor2;
        /// <summary>
        /// Backing store for Weight0 to Weight98. It has exactly 99 elements, indices 0 to 98, and
        /// every element starts at 0.0. The array is created once per instance, and its reference
        /// is never replaced, so each Weight property always addresses the same slot of the same
        /// array. A new Weight property with an index of 99 or more would throw
        /// IndexOutOfRangeException unless this length grows with it.
        /// </summary>
        private double[] _Weight = new double[99];
        private int _CurveType;
        private int _CreatePoint;
        private int _CreateSecondCurve;
        private Distance _CurveOffset;
        private Distance _CurveOffset2;
        private int _CreateThirdCurve;
        private int _CreateLines;
        private Distance _LineExtension;
        #endregion

        #region Protected data members
        /// <summary>
        /// Backs ProtectedString, which starts as an empty string. Unlike the other values, it is
        /// not tied to a dialog attribute.
        /// </summary>
        private string _protectedString = string.Empty;
        #endregion

        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged. It stays null until someone subscribes,
        /// which is why OnPropertyChanged checks it before invoking it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        #region page3 Properties catch dialog
        /// <summary>
        /// The attribute's first argument is the dialog attribute name, and typeof(Integer) names
        /// the Tekla datatype, not System.Int32. The property itself is still a plain C# int.
        /// </summary>
        [StructuresDialog("CreateType", typeof(Integer))]
        public int CreateType
        {
            get { return this._CreateType; }
            // The field is assigned before OnPropertyChanged runs, so a handler that reads
            // CreateType back inside its callback already sees the new value. Reversing the two
            // statements would let handlers observe the old value.
            set { this._CreateType = value; OnPropertyChanged(ResourceStrings.LookupString(97511)); }
        }
        /// <summary>
        /// Bound the same way as CreateType. Any integer is stored unchanged, including 0 and
        /// negative values.
        /// </summary>
        [StructuresDialog("Step", typeof(Integer))]
        public int Step
        {
            get { return this._Step; }
            // Same store-then-notify order as the other setters. Each assignment raises the event
            // once, so setting Step to 3 twice in a row produces two notifications.
            set { this._Step = value; OnPropertyChanged(ResourceStrings.LookupString(97530)); }
        }
        /// <summary>
        /// The datatype is written fully qualified as Tekla.Structures.Datatype.String to name
        /// Tekla's string datatype. The property type is still the C# string keyword.
        /// </summary>
        [StructuresDialog("BeamName", typeof(Tekla.Structures.Datatype.String))]
        public string BeamName
        {
            get { return this._BeamName; }
            // This setter and the BeamClass, BeamProfile and BeamMaterial setters all pass the
            // same lookup key, 97527. A PropertyChanged subscriber therefore receives the same
            // name whichever of the four changed, and must read all four if it needs to know which
            // one.
            set { this._BeamName = value; OnPropertyChanged(ResourceStrings.LookupString(97527)); }
        }
        [StructuresDialog("BeamClass", typeof(Tekla.Structures.Datatype.String))]
        public string BeamClass
        {
            get { return this._BeamClass; }
            // Stores the value as given, including null or an empty string. No trimming or format
            // check happens here.
            set { this._BeamClass = value; OnPropertyChanged(ResourceStrings.LookupString(97527)); }
        }
        [StructuresDialog("BeamProfile", typeof(Tekla.Structures.Datatype.String))]
        public string BeamProfile
        {
            get { return this._BeamProfile; }
            // Shares the lookup key with the other three beam-attribute setters. Only the field
            // written differs.
            set { this._BeamProfile = value; OnPropertyChanged(ResourceStrings.LookupString(97527)); }
        }
        [StructuresDialog("BeamMaterial", typeof(Tekla.Structures.Datatype.String))]
        public string BeamMaterial
        {
            get { return this._BeamMaterial; }
            // Last of the four beam-attribute setters that share one notification key.
            set { this._BeamMaterial = value; OnPropertyChanged(ResourceStrings.LookupString(97527)); }
        }
        /// <summary>
        /// An integer selector whose allowed values this class does not define; any int is stored.
        /// </summary>
        [StructuresDialog("DivisionType", typeof(Integer))]
        public int DivisionType
        {
            get { return this._DivisionType; }
            // Notifies with its own lookup key, distinct from the beam-attribute group, so
            // listeners can tell this change apart from the others.
            set { this._DivisionType = value; OnPropertyChanged(ResourceStrings.LookupString(97484)); }
        }

        /// <summary>
        /// Accepts any integer, including zero and negatives. For example, assigning -1 stores -1
        /// and raises the event as usual, so callers that divide by or loop over this count must do
        /// their own checks.
        /// </summary>
        [StructuresDialog("NumberOfBeams", typeof(Integer))]
        public int NumberOfBeams
        {
            get { return this._NumberOfBeams; }
            set { this._NumberOfBeams = value; OnPropertyChanged(ResourceStrings.LookupString(97473)); }
        }
        /// <summary>
        /// Typed as Distance on both the attribute and the property, so the dialog value arrives as
        /// a Tekla Distance, not as a raw double.
        /// </summary>
        [StructuresDialog("PolybeamsLength", typeof(Distance))]
        public Distance PolybeamsLength
        {
            get { return this._PolybeamsLength; }
            // Replaces the whole Distance value and then notifies. No bounds are checked on the
            // length.
            set { this._PolybeamsLength = value; OnPropertyChanged(ResourceStrings.LookupString(97491)); }
        }
        /// <summary>
        /// LineColor and LineColor2 are plain integers. This class keeps no table of valid colours
        /// and stores any number it is given.
        /// </summary>
        [StructuresDialog("LineColor", typeof(Integer))]
        public int LineColor
        {
            get { return this._LineColor; }
            set { this._LineColor = value; OnPropertyChanged(ResourceStrings.LookupString(97571)); }
        }
        /// <summary>
        /// A second colour value with its own field and its own notification key, independent of
        /// LineColor.
        /// </summary>
        [StructuresDialog("LineColor2", typeof(Integer))]
        public int LineColor2
        {
            get { return this._LineColor2; }
            set { this._LineColor2 = value; OnPropertyChanged(ResourceStrings.LookupString(97593)); }
        }
        /// <summary>
        /// typeof(Double) resolves to Tekla's Double datatype through the Tekla.Structures.Datatype
        /// using directive, because the System namespace itself is not imported. The property
        /// exposes a C# double read from slot 0 of _Weight.
        /// </summary>
        [StructuresDialog("Weight0", typeof(Double))]
        public double Weight0
        {
            // Reads slot 0 directly, so an unset weight returns 0.0 from the array's initial
            // contents.
            get { return this._Weight[0]; }
            // Writes only slot 0. For example, setting Weight0 to 2.5 leaves slot 1 at its
            // previous value, and a later read of Weight0 returns 2.5.
            set { this._Weight[0] = value; OnPropertyChanged(ResourceStrings.LookupString(97548)); }
        }
        /// <summary>
        /// From here on, each WeightN property maps to slot N of _Weight. The attribute name, the
        /// property name and the array index must all agree; copying a block and forgetting to
        /// change the index makes two properties share one slot.
        /// </summary>
        [StructuresDialog("Weight1", typeof(Double))]
        public double Weight1
        {
            get { return this._Weight[1]; }
            // Each weight setter uses its own lookup key, so listeners receive a different name
            // for each slot that changes.
            set { this._Weight[1] = value; OnPropertyChanged(ResourceStrings.LookupString(97540)); }
        }
        [StructuresDialog("Weight2", typeof(Double))]
        public double Weight2
        {
            get { return this._Weight[2]; }
            set { this._Weight[2] = value; OnPropertyChanged(ResourceStrings.LookupString(97564)); }
        }
        [StructuresDialog("Weight3", typeof(Double))]
        public double Weight3
        {
            get { return this._Weight[3]; }
            set { this._Weight[3] = value; OnPropertyChanged(ResourceStrings.LookupString(97556)); }
        }
        [StructuresDialog("Weight4", typeof(Double))]
        public double Weight4
        {
            get { return this._Weight[4]; }
            set { this._Weight[4] = value; OnPropertyChanged(ResourceStrings.LookupString(97644)); }
        }
        [StructuresDialog("Weight5", typeof(Double))]
        public double Weight5
        {
            get { return this._Weight[5]; }
            set { this._Weight[5] = value; OnPropertyChanged(ResourceStrings.LookupString(97636)); }
        }
        [StructuresDialog("Weight6", typeof(Double))]
        public double Weight6
        {
            get { return this._Weight[6]; }
            set { this._Weight[6] = value; OnPropertyChanged(ResourceStrings.LookupString(97660)); }
        }
        [StructuresDialog("Weight7", typeof(Double))]
        public double Weight7
        {
            get { return this._Weight[7]; }
            set { this._Weight[7] = value; OnPropertyChanged(ResourceStrings.LookupString(97652)); }
        }
        [StructuresDialog("Weight8", typeof(Double))]
        public double Weight8
        {
            get { return this._Weight[8]; }
            set { this._Weight[8] = value; OnPropertyChanged(ResourceStrings.LookupString(97612)); }
        }
        [StructuresDialog("Weight9", typeof(Double))]
        public double Weight9
        {
            get { return this._Weight[9]; }
            set { this._Weight[9] = value; OnPropertyChanged(ResourceStrings.LookupString(97604)); }
        }
        /// <summary>
        /// Two-digit weights follow the same pattern: Weight10 reads and writes _Weight[10] only.
        /// </summary>
        [StructuresDialog("Weight10", typeof(Double))]
        public double Weight10
        {
            get { return this._Weight[10]; }
            set { this._Weight[10] = value; OnPropertyChanged(ResourceStrings.LookupString(97628)); }
        }
        [StructuresDialog("Weight11", typeof(Double))]
        public double Weight11
        {
            get { return this._Weight[11]; }
            set { this._Weight[11] = value; OnPropertyChanged(ResourceStrings.LookupString(97621)); }
        }
        [StructuresDialog("Weight12", typeof(Double))]
        public double Weight12
        {
            get { return this._Weight[12]; }
            set { this._Weight[12] = value; OnPropertyChanged(ResourceStrings.LookupString(97706)); }
        }
        [StructuresDialog("Weight13", typeof(Double))]
        public double Weight13
        {
            get { return this._Weight[13]; }
            set { this._Weight[13] = value; OnPropertyChanged(ResourceStrings.LookupString(97699)); }
        }
        [StructuresDialog("Weight14", typeof(Double))]
        public double Weight14
        {
            get { return this._Weight[14]; }
            set { this._Weight[14] = value; OnPropertyChanged(ResourceStrings.LookupString(97720)); }
        }
        [StructuresDialog("Weight15", typeof(Double))]
        public double Weight15
        {
            get { return this._Weight[15]; }
            set { this._Weight[15] = value; OnPropertyChanged(ResourceStrings.LookupString(97713)); }
        }
        [StructuresDialog("Weight16", typeof(Double))]
        public double Weight16
        {
            get { return this._Weight[16]; }
            set { this._Weight[16] = value; OnPropertyChanged(ResourceStrings.LookupString(97670)); }
        }
        [StructuresDialog("Weight17", typeof(Double))]
        public double Weight17
        {
            get { return this._Weight[17]; }
            set { this._Weight[17] = value; OnPropertyChanged(ResourceStrings.LookupString(97695)); }
        }
        [StructuresDialog("Weight18", typeof(Double))]
        public double Weight18
        {
            get { return this._Weight[18]; }
            set { this._Weight[18] = value; OnPropertyChanged(ResourceStrings.LookupString(97684)); }
        }
        [StructuresDialog("Weight19", typeof(Double))]
        public double Weight19
        {
            get { return this._Weight[19]; }
            set { this._Weight[19] = value; OnPropertyChanged(ResourceStrings.LookupString(97773)); }
        }
        [StructuresDialog("Weight20", typeof(Double))]
        public double Weight20
        {
            get { return this._Weight[20]; }
            set { this._Weight[20] = value; OnPropertyChanged(ResourceStrings.LookupString(97762)); }
        }
        [StructuresDialog("Weight21", typeof(Double))]
        public double Weight21
        {
            get { return this._Weight[21]; }
            set { this._Weight[21] = value; OnPropertyChanged(ResourceStrings.LookupString(97787)); }
        }
        [StructuresDialog("Weight22", typeof(Double))]
        public double Weight22
        {
            get { return this._Weight[22]; }
            set { this._Weight[22] = value; OnPropertyChanged(ResourceStrings.LookupString(97776)); }
        }
        [StructuresDialog("Weight23", typeof(Double))]
        public double Weight23
        {
            get { return this._Weight[23]; }
            set { this._Weight[23] = value; OnPropertyChanged(ResourceStrings.LookupString(97737)); }
        }
        [StructuresDialog("Weight24", typeof(Double))]
        public double Weight24
        {
            get { return this._Weight[24]; }
            set { this._Weight[24] = value; OnPropertyChanged(ResourceStrings.LookupString(97758)); }
        }
        [StructuresDialog("Weight25", typeof(Double))]
        public double Weight25
        {
            get { return this._Weight[25]; }
            set { this._Weight[25] = value; OnPropertyChanged(ResourceStrings.LookupString(97751)); }
        }
        [StructuresDialog("Weight26", typeof(Double))]
        public double Weight26
        {
            get { return this._Weight[26]; }
            set { this._Weight[26] = value; OnPropertyChanged(ResourceStrings.LookupString(97836)); }
        }
        [StructuresDialog("Weight27", typeof(Double))]
        public double Weight27
        {
            get { return this._Weight[27]; }
            set { this._Weight[27] = value; OnPropertyChanged(ResourceStrings.LookupString(97829)); }
        }
        [StructuresDialog("Weight28", typeof(Double))]
        public double Weight28
        {
            get { return this._Weight[28]; }
            set { this._Weight[28] = value; OnPropertyChanged(ResourceStrings.LookupString(97850)); }
        }
        [StructuresDialog("Weight29", typeof(Double))]
        public double Weight29
        {
            get { return this._Weight[29]; }
            set { this._Weight[29] = value; OnPropertyChanged(ResourceStrings.LookupString(97843)); }
        }
        [StructuresDialog("Weight30", typeof(Double))]
        public double Weight30
        {
            get { return this._Weight[30]; }
            set { this._Weight[30] = value; OnPropertyChanged(ResourceStrings.LookupString(97800)); }
        }
        [StructuresDialog("Weight31", typeof(Double))]
        public double Weight31
        {
            get { return this._Weight[31]; }
            set { this._Weight[31] = value; OnPropertyChanged(ResourceStrings.LookupString(97793)); }
        }
        [StructuresDialog("Weight32", typeof(Double))]
        public double Weight32
        {
            get { return this._Weight[32]; }
            set { this._Weight[32] = value; OnPropertyChanged(ResourceStrings.LookupString(97814)); }
        }
        [StructuresDialog("Weight33", typeof(Double))]
        public double Weight33
        {
            get { return this._Weight[33]; }
            set { this._Weight[33] = value; OnPropertyChanged(ResourceStrings.LookupString(97903)); }
        }
        [StructuresDialog("Weight34", typeof(Double))]
        public double Weight34
        {
            get { return this._Weight[34]; }
            set { this._Weight[34] = value; OnPropertyChanged(ResourceStrings.LookupString(97892)); }
        }
        [StructuresDialog("Weight35", typeof(Double))]
        public double Weight35
        {
            get { return this._Weight[35]; }
            set { this._Weight[35] = value; OnPropertyChanged(ResourceStrings.LookupString(97917)); }
        }
        [StructuresDialog("Weight36", typeof(Double))]
        public double Weight36
        {
            get { return this._Weight[36]; }
            set { this._Weight[36] = value; OnPropertyChanged(ResourceStrings.LookupString(97906)); }
        }
        [StructuresDialog("Weight37", typeof(Double))]
        public double Weight37
        {
            get { return this._Weight[37]; }
            set { this._Weight[37] = value; OnPropertyChanged(ResourceStrings.LookupString(97867)); }
        }
        [StructuresDialog("Weight38", typeof(Double))]
        public double Weight38
        {
            get { return this._Weight[38]; }
            set { this._Weight[38] = value; OnPropertyChanged(ResourceStrings.LookupString(97856)); }
        }
        [StructuresDialog("Weight39", typeof(Double))]
        public double Weight39
        {
            get { return this._Weight[39]; }
            set { this._Weight[39] = value; OnPropertyChanged(ResourceStrings.LookupString(97881)); }
        }
        [StructuresDialog("Weight40", typeof(Double))]
        public double Weight40
        {
            get { return this._Weight[40]; }
            set { this._Weight[40] = value; OnPropertyChanged(ResourceStrings.LookupString(97966)); }
        }
        [StructuresDialog("Weight41", typeof(Double))]
        public double Weight41
        {
            get { return this._Weight[41]; }
            set { this._Weight[41] = value; OnPropertyChanged(ResourceStrings.LookupString(97959)); }
        }
        [StructuresDialog("Weight42", typeof(Double))]
        public double Weight42
        {
            get { return this._Weight[42]; }
            set { this._Weight[42] = value; OnPropertyChanged(ResourceStrings.LookupString(97980)); }
        }
        [StructuresDialog("Weight43", typeof(Double))]
        public double Weight43
        {
            get { return this._Weight[43]; }
            set { this._Weight[43] = value; OnPropertyChanged(ResourceStrings.LookupString(97973)); }
        }
        [StructuresDialog("Weight44", typeof(Double))]
        public double Weight44
        {
            get { return this._Weight[44]; }
            set { this._Weight[44] = value; OnPropertyChanged(ResourceStrings.LookupString(97930)); }
        }
        [StructuresDialog("Weight45", typeof(Double))]
        public double Weight45
        {
            get { return this._Weight[45]; }
            set { this._Weight[45] = value; OnPropertyChanged(ResourceStrings.LookupString(97923)); }
        }
        [StructuresDialog("Weight46", typeof(Double))]
        public double Weight46
        {
            get { return this._Weight[46]; }
            set { this._Weight[46] = value; OnPropertyChanged(ResourceStrings.LookupString(97944)); }
        }
        [StructuresDialog("Weight47", typeof(Double))]
        public double Weight47
        {
            get { return this._Weight[47]; }
            set { this._Weight[47] = value; OnPropertyChanged(ResourceStrings.LookupString(97937)); }
        }
        [StructuresDialog("Weight48", typeof(Double))]
        public double Weight48
        {
            get { return this._Weight[48]; }
            set { this._Weight[48] = value; OnPropertyChanged(ResourceStrings.LookupString(98022)); }
        }
        [StructuresDialog("Weight49", typeof(Double))]
        public double Weight49
        {
            get { return this._Weight[49]; }
            set { this._Weight[49] = value; OnPropertyChanged(ResourceStrings.LookupString(98047)); }
        }
        /// <summary>
        /// Mid-range example: setting Weight50 to 1.2 stores 1.2 in _Weight[50], and reading
        /// Weight50 afterwards returns 1.2.
        /// </summary>
        [StructuresDialog("Weight50", typeof(Double))]
        public double Weight50
        {
            get { return this._Weight[50]; }
            set { this._Weight[50] = value; OnPropertyChanged(ResourceStrings.LookupString(98036)); }
        }
        [StructuresDialog("Weight51", typeof(Double))]
        public double Weight51
        {
            get { return this._Weight[51]; }
            set { this._Weight[51] = value; OnPropertyChanged(ResourceStrings.LookupString(97997)); }
        }
        [StructuresDialog("Weight52", typeof(Double))]
        public double Weight52
        {
            get { return this._Weight[52]; }
            set { this._Weight[52] = value; OnPropertyChanged(ResourceStrings.LookupString(97986)); }
        }
        [StructuresDialog("Weight53", typeof(Double))]
        public double Weight53
        {
            get { return this._Weight[53]; }
            set { this._Weight[53] = value; OnPropertyChanged(ResourceStrings.LookupString(98011)); }
        }
        [StructuresDialog("Weight54", typeof(Double))]
        public double Weight54
        {
            get { return this._Weight[54]; }
            set { this._Weight[54] = value; OnPropertyChanged(ResourceStrings.LookupString(98000)); }
        }
        [StructuresDialog("Weight55", typeof(Double))]
        public double Weight55
        {
            get { return this._Weight[55]; }
            set { this._Weight[55] = value; OnPropertyChanged(ResourceStrings.LookupString(98089)); }
        }
        [StructuresDialog("Weight56", typeof(Double))]
        public double Weight56
        {
            get { return this._Weight[56]; }
            set { this._Weight[56] = value; OnPropertyChanged(ResourceStrings.LookupString(98110)); }
        }
        [StructuresDialog("Weight57", typeof(Double))]
        public double Weight57
        {
            get { return this._Weight[57]; }
            set { this._Weight[57] = value; OnPropertyChanged(ResourceStrings.LookupString(98103)); }
        }
        [StructuresDialog("Weight58", typeof(Double))]
        public double Weight58
        {
            get { return this._Weight[58]; }
            set { this._Weight[58] = value; OnPropertyChanged(ResourceStrings.LookupString(98060)); }
        }
        [StructuresDialog("Weight59", typeof(Double))]
        public double Weight59
        {
            get { return this._Weight[59]; }
            set { this._Weight[59] = value; OnPropertyChanged(ResourceStrings.LookupString(98053)); }
        }
        [StructuresDialog("Weight60", typeof(Double))]
        public double Weight60
        {
            get { return this._Weight[60]; }
            set { this._Weight[60] = value; OnPropertyChanged(ResourceStrings.LookupString(98074)); }
        }
        [StructuresDialog("Weight61", typeof(Double))]
        public double Weight61
        {
            get { return this._Weight[61]; }
            set { this._Weight[61] = value; OnPropertyChanged(ResourceStrings.LookupString(98067)); }
        }
        [StructuresDialog("Weight62", typeof(Double))]
        public double Weight62
        {
            get { return this._Weight[62]; }
            set { this._Weight[62] = value; OnPropertyChanged(ResourceStrings.LookupString(98152)); }
        }
        [StructuresDialog("Weight63", typeof(Double))]
        public double Weight63
        {
            get { return this._Weight[63]; }
            set { this._Weight[63] = value; OnPropertyChanged(ResourceStrings.LookupString(98145)); }
        }
        [StructuresDialog("Weight64", typeof(Double))]
        public double Weight64
        {
            get { return this._Weight[64]; }
            set { this._Weight[64] = value; OnPropertyChanged(ResourceStrings.LookupString(98166)); }
        }
        [StructuresDialog("Weight65", typeof(Double))]
        public double Weight65
        {
            get { return this._Weight[65]; }
            set { this._Weight[65] = value; OnPropertyChanged(ResourceStrings.LookupString(98127)); }
        }
        [StructuresDialog("Weight66", typeof(Double))]
        public double Weight66
        {
            get { return this._Weight[66]; }
            set { this._Weight[66] = value; OnPropertyChanged(ResourceStrings.LookupString(98116)); }
        }
        [StructuresDialog("Weight67", typeof(Double))]
        public double Weight67
        {
            get { return this._Weight[67]; }
            set { this._Weight[67] = value; OnPropertyChanged(ResourceStrings.LookupString(98141)); }
        }
        [StructuresDialog("Weight68", typeof(Double))]
        public double Weight68
        {
            get { return this._Weight[68]; }
            set { this._Weight[68] = value; OnPropertyChanged(ResourceStrings.LookupString(98130)); }
        }
        [StructuresDialog("Weight69", typeof(Double))]
        public double Weight69
        {
            get { return this._Weight[69]; }
            set { this._Weight[69] = value; OnPropertyChanged(ResourceStrings.LookupString(98219)); }
        }
        [StructuresDialog("Weight70", typeof(Double))]
        public double Weight70
        {
            get { return this._Weight[70]; }
            set { this._Weight[70] = value; OnPropertyChanged(ResourceStrings.LookupString(98208)); }
        }
        [StructuresDialog("Weight71", typeof(Double))]
        public double Weight71
        {
            get { return this._Weight[71]; }
            set { this._Weight[71] = value; OnPropertyChanged(ResourceStrings.LookupString(98233)); }
        }
        [StructuresDialog("Weight72", typeof(Double))]
        public double Weight72
        {
            get { return this._Weight[72]; }
            set { this._Weight[72] = value; OnPropertyChanged(ResourceStrings.LookupString(98190)); }
        }
        [StructuresDialog("Weight73", typeof(Double))]
        public double Weight73
        {
            get { return this._Weight[73]; }
            set { this._Weight[73] = value; OnPropertyChanged(ResourceStrings.LookupString(98183)); }
        }
        [StructuresDialog("Weight74", typeof(Double))]
        public double Weight74
        {
            get { return this._Weight[74]; }
            set { this._Weight[74] = value; OnPropertyChanged(ResourceStrings.LookupString(98204)); }
        }
        [StructuresDialog("Weight75", typeof(Double))]
        public double Weight75
        {
            get { return this._Weight[75]; }
            set { this._Weight[75] = value; OnPropertyChanged(ResourceStrings.LookupString(98197)); }
        }
        [StructuresDialog("Weight76", typeof(Double))]
        public double Weight76
        {
            get { return this._Weight[76]; }
            set { this._Weight[76] = value; OnPropertyChanged(ResourceStrings.LookupString(98282)); }
        }
        [StructuresDialog("Weight77", typeof(Double))]
        public double Weight77
        {
            get { return this._Weight[77]; }
            set { this._Weight[77] = value; OnPropertyChanged(ResourceStrings.LookupString(98275)); }
        }
        [StructuresDialog("Weight78", typeof(Double))]
        public double Weight78
        {
            get { return this._Weight[78]; }
            set { this._Weight[78] = value; OnPropertyChanged(ResourceStrings.LookupString(98296)); }
        }
        [StructuresDialog("Weight79", typeof(Double))]
        public double Weight79
        {
            get { return this._Weight[79]; }
            set { this._Weight[79] = value; OnPropertyChanged(ResourceStrings.LookupString(98289)); }
        }
        [StructuresDialog("Weight80", typeof(Double))]
        public double Weight80
        {
            get { return this._Weight[80]; }
            set { this._Weight[80] = value; OnPropertyChanged(ResourceStrings.LookupString(98246)); }
        }
        [StructuresDialog("Weight81", typeof(Double))]
        public double Weight81
        {
            get { return this._Weight[81]; }
            set { this._Weight[81] = value; OnPropertyChanged(ResourceStrings.LookupString(98271)); }
        }
        [StructuresDialog("Weight82", typeof(Double))]
        public double Weight82
        {
            get { return this._Weight[82]; }
            set { this._Weight[82] = value; OnPropertyChanged(ResourceStrings.LookupString(98260)); }
        }
        /// <summary>
        /// The lookup keys from this property on lie in a lower numeric range than the earlier
        /// weights, but the setter behaves exactly like the others: it stores the value, then
        /// notifies.
        /// </summary>
        [StructuresDialog("Weight83", typeof(Double))]
        public double Weight83
        {
            get { return this._Weight[83]; }
            set { this._Weight[83] = value; OnPropertyChanged(ResourceStrings.LookupString(96301)); }
        }
        [StructuresDialog("Weight84", typeof(Double))]
        public double Weight84
        {
            get { return this._Weight[84]; }
            set { this._Weight[84] = value; OnPropertyChanged(ResourceStrings.LookupString(96290)); }
        }
        [StructuresDialog("Weight85", typeof(Double))]
        public double Weight85
        {
            get { return this._Weight[85]; }
            set { this._Weight[85] = value; OnPropertyChanged(ResourceStrings.LookupString(96315)); }
        }
        [StructuresDialog("Weight86", typeof(Double))]
        public double Weight86
        {
            get { return this._Weight[86]; }
            set { this._Weight[86] = value; OnPropertyChanged(ResourceStrings.LookupString(96304)); }
        }
        [StructuresDialog("Weight87", typeof(Double))]
        public double Weight87
        {
            get { return this._Weight[87]; }
            set { this._Weight[87] = value; OnPropertyChanged(ResourceStrings.LookupString(96265)); }
        }
        [StructuresDialog("Weight88", typeof(Double))]
        public double Weight88
        {
            get { return this._Weight[88]; }
            set { this._Weight[88] = value; OnPropertyChanged(ResourceStrings.LookupString(96286)); }
        }
        [StructuresDialog("Weight89", typeof(Double))]
        public double Weight89
        {
            get { return this._Weight[89]; }
            set { this._Weight[89] = value; OnPropertyChanged(ResourceStrings.LookupString(96279)); }
        }
        [StructuresDialog("Weight90", typeof(Double))]
        public double Weight90
        {
            get { return this._Weight[90]; }
            set { this._Weight[90] = value; OnPropertyChanged(ResourceStrings.LookupString(96364)); }
        }
        [StructuresDialog("Weight91", typeof(Double))]
        public double Weight91
        {
            get { return this._Weight[91]; }
            set { this._Weight[91] = value; OnPropertyChanged(ResourceStrings.LookupString(96357)); }
        }
        [StructuresDialog("Weight92", typeof(Double))]
        public double Weight92
        {
            get { return this._Weight[92]; }
            set { this._Weight[92] = value; OnPropertyChanged(ResourceStrings.LookupString(96378)); }
        }
        [StructuresDialog("Weight93", typeof(Double))]
        public double Weight93
        {
            get { return this._Weight[93]; }
            set { this._Weight[93] = value; OnPropertyChanged(ResourceStrings.LookupString(96371)); }
        }
        [StructuresDialog("Weight94", typeof(Double))]
        public double Weight94
        {
            get { return this._Weight[94]; }
            set { this._Weight[94] = value; OnPropertyChanged(ResourceStrings.LookupString(96328)); }
        }
        [StructuresDialog("Weight95", typeof(Double))]
        public double Weight95
        {
            get { return this._Weight[95]; }
            set { this._Weight[95] = value; OnPropertyChanged(ResourceStrings.LookupString(96321)); }
        }
        [StructuresDialog("Weight96", typeof(Double))]
        public double Weight96
        {
            get { return this._Weight[96]; }
            set { this._Weight[96] = value; OnPropertyChanged(ResourceStrings.LookupString(96342)); }
        }
        [StructuresDialog("Weight97", typeof(Double))]
        public double Weight97
        {
            get { return this._Weight[97]; }
            set { this._Weight[97] = value; OnPropertyChanged(ResourceStrings.LookupString(96431)); }
        }
        /// <summary>
        /// Weight98 uses index 98, the last valid slot of the 99-element array, so it is the
        /// highest weight the current array can hold.
        /// </summary>
        [StructuresDialog("Weight98", typeof(Double))]
        public double Weight98
        {
            get { return this._Weight[98]; }
            // Writing slot 98 stays in range. The array length and the highest index must change
            // together if weights are added.
            set { this._Weight[98] = value; OnPropertyChanged(ResourceStrings.LookupString(96420)); }
        }
        /// <summary>
        /// An integer selector for the curve; this class does not restrict it to any set of values.
        /// </summary>
        [StructuresDialog("CurveType", typeof(Integer))]
        public int CurveType
        {
            get { return this._CurveType; }
            set { this._CurveType = value; OnPropertyChanged(ResourceStrings.LookupString(96445)); }
        }
        /// <summary>
        /// Stored as an int rather than a bool, so values other than 0 and 1 are kept as given. The
        /// meaning of each value is decided wherever the property is read.
        /// </summary>
        [StructuresDialog("CreatePoint", typeof(Integer))]
        public int CreatePoint
        {
            get { return this._CreatePoint; }
            set { this._CreatePoint = value; OnPropertyChanged(ResourceStrings.LookupString(96435)); }
        }
        /// <summary>
        /// Another integer switch with no validation, stored and announced like the others.
        /// </summary>
        [StructuresDialog("CreateSecondCurve", typeof(Integer))]
        public int CreateSecondCurve
        {
            get { return this._CreateSecondCurve; }
            set { this._CreateSecondCurve = value; OnPropertyChanged(ResourceStrings.LookupString(96391)); }
        }
        /// <summary>
        /// CurveOffset and CurveOffset2 are separate Distance values with separate fields and keys,
        /// so changing one never alters the other.
        /// </summary>
        [StructuresDialog("CurveOffset", typeof(Distance))]
        public Distance CurveOffset
        {
            get { return this._CurveOffset; }
            set { this._CurveOffset = value; OnPropertyChanged(ResourceStrings.LookupString(96405)); }
        }
        /// <summary>
        /// Assigned independently of CurveOffset. Nothing here keeps the two offsets in any fixed
        /// relation.
        /// </summary>
        [StructuresDialog("CurveOffset2", typeof(Distance))]
        public Distance CurveOffset2
        {
            get { return this._CurveOffset2; }
            set { this._CurveOffset2 = value; OnPropertyChanged(ResourceStrings.LookupString(96489)); }
        }
        /// <summary>
        /// Integer switch, stored as given. Any link between this value and CreateSecondCurve is
        /// left to the code that reads them.
        /// </summary>
        [StructuresDialog("CreateThirdCurve", typeof(Integer))]
        public int CreateThirdCurve
        {
            get { return this._CreateThirdCurve; }
            set { this._CreateThirdCurve = value; OnPropertyChanged(ResourceStrings.LookupString(96506)); }
        }
        /// <summary>
        /// Integer switch with its own notification key; any int is accepted.
        /// </summary>
        [StructuresDialog("CreateLines", typeof(Integer))]
        public int CreateLines
        {
            get { return this._CreateLines; }
            set { this._CreateLines = value; OnPropertyChanged(ResourceStrings.LookupString(96459)); }
        }
        /// <summary>
        /// A Distance value bound to its dialog attribute like PolybeamsLength and the curve
        /// offsets.
        /// </summary>
        [StructuresDialog("LineExtension", typeof(Distance))]
        public Distance LineExtension
        {
            get { return this._LineExtension; }
            // Replaces the stored Distance and then notifies, with no check on sign or size.
            set { this._LineExtension = value; OnPropertyChanged(ResourceStrings.LookupString(96479)); }
        }

        /// <summary>
        /// Has no StructuresDialog attribute, so, unlike the other properties, it carries no dialog
        /// attribute name or datatype. It still raises PropertyChanged through the same helper when
        /// set.
        /// </summary>
        public string ProtectedString
        {
            get { return this._protectedString; }
            // Uses the same store-then-notify order as every other setter, so handlers see the new
            // string when they read the property.
            set { this._protectedString = value; OnPropertyChanged(ResourceStrings.LookupString(96465)); }
        }
        #endregion

        #region Protected method
        /// <summary>
        /// The single route from all setters to the PropertyChanged event. It is protected so that
        /// a derived class can raise notifications the same way. The name passed in is forwarded
        /// unchanged, whatever string the lookup returned.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            // Reading the delegate once into a local means the null check and the call below use
            // the same reference, even if a handler is removed between the two steps.
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            // With no subscribers the method returns without doing anything, so setting a property
            // on an instance that nobody listens to only updates its field.
            if (propertyChangedEventHandler == null)
                return;
            // Invokes every subscribed handler with this instance as the sender. An exception
            // thrown by a handler propagates out of the setter that triggered it, after the field
            // has already been changed.
            propertyChangedEventHandler(this, new PropertyChangedEventArgs(name));
        }
        #endregion
    }
}
