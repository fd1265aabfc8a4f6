// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC defined types (measures,
// labels, indices) the CAD library's IFC reader and writer use, each a value with conversions to and
// from its plain type.
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Ifc4.MeasureResource;

namespace Xbim.Ifc4.GeometryResource
{
    public readonly struct IfcDimensionCount : IExpressValueType
    {
        private readonly long _value;

        public IfcDimensionCount(long value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcDimensionCount(long value) => new IfcDimensionCount(value);

        public static implicit operator long(IfcDimensionCount value) => value._value;

        public static bool operator ==(IfcDimensionCount a, IfcDimensionCount b) => a.Equals(b);

        public static bool operator !=(IfcDimensionCount a, IfcDimensionCount b) => !a.Equals(b);

        public bool Equals(IfcDimensionCount other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcDimensionCount other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public interface IIfcSegmentIndexSelect
    {
    }

    public readonly struct IfcLineIndex : IExpressValueType, IIfcSegmentIndexSelect
    {
        public IfcLineIndex(IEnumerable<IfcPositiveInteger> values)
        {
            Value = new List<IfcPositiveInteger>(values);
        }

        public List<IfcPositiveInteger> Value { get; }

        object IExpressValueType.Value => Value;
    }

    public readonly struct IfcArcIndex : IExpressValueType, IIfcSegmentIndexSelect
    {
        public IfcArcIndex(IEnumerable<IfcPositiveInteger> values)
        {
            Value = new List<IfcPositiveInteger>(values);
        }

        public List<IfcPositiveInteger> Value { get; }

        object IExpressValueType.Value => Value;
    }
}
