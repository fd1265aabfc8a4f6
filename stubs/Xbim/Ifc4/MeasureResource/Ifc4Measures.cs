// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC defined types (measures,
// labels, indices) the CAD library's IFC reader and writer use, each a value with conversions to and
// from its plain type.
using System.Collections.Generic;
using Xbim.Common;

namespace Xbim.Ifc4.MeasureResource
{
    /// <summary>
    /// Each struct wraps one plain value (a string, double, long or bool) in a readonly field,
    /// returns it boxed through Value, and converts implicitly to and from that plain type. Callers
    /// can therefore pass plain values where an IFC type is expected and read them back without
    /// casts. Equality compares the wrapped values. Comparing against an object that is not the
    /// same struct falls back to comparing the wrapped value with that object, so an IfcLabel
    /// holding "Wall" equals the plain string "Wall". The double-backed measures also give the
    /// double unboxed through IExpressRealType.Value. Their ToString uses the invariant culture, so
    /// 1.5 prints as "1.5" in any locale. A default instance holds null text, 0 or false.
    /// </summary>
    public readonly struct IfcLabel : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly string _value;

        public IfcLabel(string value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcLabel(string value) => new IfcLabel(value);

        public static implicit operator string(IfcLabel value) => value._value;

        public static bool operator ==(IfcLabel a, IfcLabel b) => a.Equals(b);

        public static bool operator !=(IfcLabel a, IfcLabel b) => !a.Equals(b);

        public bool Equals(IfcLabel other) => string.Equals(_value, other._value);

        public override bool Equals(object obj) => obj is IfcLabel other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value?.GetHashCode() ?? 0;

        public override string ToString() => _value;
    }

    public readonly struct IfcText : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly string _value;

        public IfcText(string value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcText(string value) => new IfcText(value);

        public static implicit operator string(IfcText value) => value._value;

        public static bool operator ==(IfcText a, IfcText b) => a.Equals(b);

        public static bool operator !=(IfcText a, IfcText b) => !a.Equals(b);

        public bool Equals(IfcText other) => string.Equals(_value, other._value);

        public override bool Equals(object obj) => obj is IfcText other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value?.GetHashCode() ?? 0;

        public override string ToString() => _value;
    }

    public readonly struct IfcIdentifier : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly string _value;

        public IfcIdentifier(string value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcIdentifier(string value) => new IfcIdentifier(value);

        public static implicit operator string(IfcIdentifier value) => value._value;

        public static bool operator ==(IfcIdentifier a, IfcIdentifier b) => a.Equals(b);

        public static bool operator !=(IfcIdentifier a, IfcIdentifier b) => !a.Equals(b);

        public bool Equals(IfcIdentifier other) => string.Equals(_value, other._value);

        public override bool Equals(object obj) => obj is IfcIdentifier other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value?.GetHashCode() ?? 0;

        public override string ToString() => _value;
    }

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

    public readonly struct IfcLengthMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcLengthMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcLengthMeasure(double value) => new IfcLengthMeasure(value);

        public static implicit operator double(IfcLengthMeasure value) => value._value;

        public static bool operator ==(IfcLengthMeasure a, IfcLengthMeasure b) => a.Equals(b);

        public static bool operator !=(IfcLengthMeasure a, IfcLengthMeasure b) => !a.Equals(b);

        public bool Equals(IfcLengthMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcLengthMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcPositiveLengthMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcPositiveLengthMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcPositiveLengthMeasure(double value) => new IfcPositiveLengthMeasure(value);

        public static implicit operator double(IfcPositiveLengthMeasure value) => value._value;

        public static bool operator ==(IfcPositiveLengthMeasure a, IfcPositiveLengthMeasure b) => a.Equals(b);

        public static bool operator !=(IfcPositiveLengthMeasure a, IfcPositiveLengthMeasure b) => !a.Equals(b);

        public bool Equals(IfcPositiveLengthMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcPositiveLengthMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcPlaneAngleMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcPlaneAngleMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcPlaneAngleMeasure(double value) => new IfcPlaneAngleMeasure(value);

        public static implicit operator double(IfcPlaneAngleMeasure value) => value._value;

        public static bool operator ==(IfcPlaneAngleMeasure a, IfcPlaneAngleMeasure b) => a.Equals(b);

        public static bool operator !=(IfcPlaneAngleMeasure a, IfcPlaneAngleMeasure b) => !a.Equals(b);

        public bool Equals(IfcPlaneAngleMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcPlaneAngleMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcParameterValue : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue, Xbim.Ifc4.Interfaces.IIfcTrimmingSelect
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

    public readonly struct IfcRatioMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcRatioMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcRatioMeasure(double value) => new IfcRatioMeasure(value);

        public static implicit operator double(IfcRatioMeasure value) => value._value;

        public static bool operator ==(IfcRatioMeasure a, IfcRatioMeasure b) => a.Equals(b);

        public static bool operator !=(IfcRatioMeasure a, IfcRatioMeasure b) => !a.Equals(b);

        public bool Equals(IfcRatioMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcRatioMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcNormalisedRatioMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcNormalisedRatioMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcNormalisedRatioMeasure(double value) => new IfcNormalisedRatioMeasure(value);

        public static implicit operator double(IfcNormalisedRatioMeasure value) => value._value;

        public static bool operator ==(IfcNormalisedRatioMeasure a, IfcNormalisedRatioMeasure b) => a.Equals(b);

        public static bool operator !=(IfcNormalisedRatioMeasure a, IfcNormalisedRatioMeasure b) => !a.Equals(b);

        public bool Equals(IfcNormalisedRatioMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcNormalisedRatioMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcReal : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcReal(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcReal(double value) => new IfcReal(value);

        public static implicit operator double(IfcReal value) => value._value;

        public static bool operator ==(IfcReal a, IfcReal b) => a.Equals(b);

        public static bool operator !=(IfcReal a, IfcReal b) => !a.Equals(b);

        public bool Equals(IfcReal other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcReal other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcAreaMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcAreaMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcAreaMeasure(double value) => new IfcAreaMeasure(value);

        public static implicit operator double(IfcAreaMeasure value) => value._value;

        public static bool operator ==(IfcAreaMeasure a, IfcAreaMeasure b) => a.Equals(b);

        public static bool operator !=(IfcAreaMeasure a, IfcAreaMeasure b) => !a.Equals(b);

        public bool Equals(IfcAreaMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcAreaMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcVolumeMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcVolumeMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcVolumeMeasure(double value) => new IfcVolumeMeasure(value);

        public static implicit operator double(IfcVolumeMeasure value) => value._value;

        public static bool operator ==(IfcVolumeMeasure a, IfcVolumeMeasure b) => a.Equals(b);

        public static bool operator !=(IfcVolumeMeasure a, IfcVolumeMeasure b) => !a.Equals(b);

        public bool Equals(IfcVolumeMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcVolumeMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcMassMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcMassMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcMassMeasure(double value) => new IfcMassMeasure(value);

        public static implicit operator double(IfcMassMeasure value) => value._value;

        public static bool operator ==(IfcMassMeasure a, IfcMassMeasure b) => a.Equals(b);

        public static bool operator !=(IfcMassMeasure a, IfcMassMeasure b) => !a.Equals(b);

        public bool Equals(IfcMassMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcMassMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcCountMeasure : IExpressRealType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly double _value;

        public IfcCountMeasure(double value)
        {
            _value = value;
        }

        public object Value => _value;

        double IExpressRealType.Value => _value;

        public static implicit operator IfcCountMeasure(double value) => new IfcCountMeasure(value);

        public static implicit operator double(IfcCountMeasure value) => value._value;

        public static bool operator ==(IfcCountMeasure a, IfcCountMeasure b) => a.Equals(b);

        public static bool operator !=(IfcCountMeasure a, IfcCountMeasure b) => !a.Equals(b);

        public bool Equals(IfcCountMeasure other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcCountMeasure other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcInteger : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly long _value;

        public IfcInteger(long value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcInteger(long value) => new IfcInteger(value);

        public static implicit operator long(IfcInteger value) => value._value;

        public static bool operator ==(IfcInteger a, IfcInteger b) => a.Equals(b);

        public static bool operator !=(IfcInteger a, IfcInteger b) => !a.Equals(b);

        public bool Equals(IfcInteger other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcInteger other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcPositiveInteger : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly long _value;

        public IfcPositiveInteger(long value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcPositiveInteger(long value) => new IfcPositiveInteger(value);

        public static implicit operator long(IfcPositiveInteger value) => value._value;

        public static bool operator ==(IfcPositiveInteger a, IfcPositiveInteger b) => a.Equals(b);

        public static bool operator !=(IfcPositiveInteger a, IfcPositiveInteger b) => !a.Equals(b);

        public bool Equals(IfcPositiveInteger other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcPositiveInteger other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public readonly struct IfcBoolean : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly bool _value;

        public IfcBoolean(bool value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcBoolean(bool value) => new IfcBoolean(value);

        public static implicit operator bool(IfcBoolean value) => value._value;

        public static bool operator ==(IfcBoolean a, IfcBoolean b) => a.Equals(b);

        public static bool operator !=(IfcBoolean a, IfcBoolean b) => !a.Equals(b);

        public bool Equals(IfcBoolean other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcBoolean other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// This stub holds a plain bool, so it can only be true or false, whereas the IFC LOGICAL type
    /// also allows a third value, UNKNOWN.
    /// </summary>
    public readonly struct IfcLogical : IExpressValueType, Xbim.Ifc4.Interfaces.IIfcValue
    {
        private readonly bool _value;

        public IfcLogical(bool value)
        {
            _value = value;
        }

        public object Value => _value;

        public static implicit operator IfcLogical(bool value) => new IfcLogical(value);

        public static implicit operator bool(IfcLogical value) => value._value;

        public static bool operator ==(IfcLogical a, IfcLogical b) => a.Equals(b);

        public static bool operator !=(IfcLogical a, IfcLogical b) => !a.Equals(b);

        public bool Equals(IfcLogical other) => _value == other._value;

        public override bool Equals(object obj) => obj is IfcLogical other ? Equals(other) : Equals(_value, obj);

        public override int GetHashCode() => _value.GetHashCode();

        public override string ToString() => _value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
