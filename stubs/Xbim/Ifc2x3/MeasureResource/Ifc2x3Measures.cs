// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC defined types (measures,
// labels, indices) the CAD library's IFC reader and writer use, each a value with conversions to and
// from its plain type.
using System.Collections.Generic;
using Xbim.Common;

namespace Xbim.Ifc2x3.MeasureResource
{
    public readonly struct IfcParameterValue : IExpressRealType
    {
        private readonly double _value;

        public IfcParameterValue(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcParameterValue(double value) => new IfcParameterValue(value);

        public static implicit operator double(IfcParameterValue value) => value._value;

        public static bool operator ==(IfcParameterValue a, IfcParameterValue b) => a.Equals(b);

        public static bool operator !=(IfcParameterValue a, IfcParameterValue b) => !a.Equals(b);

        public bool Equals(IfcParameterValue other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcParameterValue other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
