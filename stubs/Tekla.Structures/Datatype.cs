// Stand-in for the Tekla Structures host (Tekla.Structures.Datatype): the dialog's data types.
using System;
using System.ComponentModel;
using System.Globalization;

namespace Tekla.Structures.Datatype
{
    public struct Integer
    {
    }

    public struct Double
    {
    }

    public struct String
    {
    }

    /// <summary>
    /// A distance in millimetres. A dialog text box converts it to and from its text.
    /// </summary>
    [TypeConverter(typeof(DistanceConverter))]
    public struct Distance
    {
        public Distance(double millimeters)
        {
            Millimeters = millimeters;
        }

        public double Millimeters { get; set; }

        public override string ToString()
        {
            return Millimeters.ToString(CultureInfo.CurrentCulture);
        }
    }

    public class DistanceConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is string text ? new Distance(double.Parse(text, culture)) : base.ConvertFrom(context, culture, value);
        }
    }
}
