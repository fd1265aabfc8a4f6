// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC defined types (measures,
// labels, indices) the CAD library's IFC reader and writer use, each a value with conversions to and
// from its plain type.
using System.Collections.Generic;
using Xbim.Common;

namespace Xbim.Ifc4x3.UtilityResource
{
    public readonly struct IfcGloballyUniqueId : IExpressValueType
    {
        private readonly string _value;

        public IfcGloballyUniqueId(string value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcGloballyUniqueId(string value) => new IfcGloballyUniqueId(value);

        public static implicit operator string(IfcGloballyUniqueId value) => value._value;

        public static bool operator ==(IfcGloballyUniqueId a, IfcGloballyUniqueId b) => a.Equals(b);

        public static bool operator !=(IfcGloballyUniqueId a, IfcGloballyUniqueId b) => !a.Equals(b);

        public bool Equals(IfcGloballyUniqueId other) => string.Equals(_value, other._value);

        public override bool Equals(object obj) => obj is IfcGloballyUniqueId other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value?.GetHashCode() ?? 0;

        public override string ToString() => _value;
    }
}
