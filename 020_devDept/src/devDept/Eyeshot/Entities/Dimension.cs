using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The base of the dimensions: a measured value written as text on the dimension's plane.</summary>
    [Serializable]
    public abstract partial class Dimension : Text
    {
        protected Dimension(Plane plane, Point3D textPoint, double textHeight) : base(plane, textPoint, "", textHeight)
        {
            Alignment = alignmentType.BottomCenter;
        }

        protected Dimension(Dimension another) : base(another)
        {
            TextOverride = another.TextOverride; TextPrefix = another.TextPrefix; TextSuffix = another.TextSuffix;
            Precision = another.Precision; ArrowheadSize = another.ArrowheadSize; LinearDimensionUnits = another.LinearDimensionUnits;
            LeftArrowhead = another.LeftArrowhead; RightArrowhead = another.RightArrowhead; TextLocation = another.TextLocation;
        }

        /// <summary>The text written instead of the measure, when set.</summary>
        public string TextOverride { get; set; }
        public string TextPrefix { get; set; }
        public string TextSuffix { get; set; }
        /// <summary>The number of decimals of the measure.</summary>
        public int Precision { get; set; } = 2;
        public double ArrowheadSize { get; set; } = 1;
        public arrowheadType LeftArrowhead { get; set; } = arrowheadType.DefaultFilled;
        public arrowheadType RightArrowhead { get; set; } = arrowheadType.DefaultFilled;
        public linearDimensionUnitsType LinearDimensionUnits { get; set; } = linearDimensionUnitsType.Decimal;
        public elementPositionType TextLocation { get; set; } = elementPositionType.Auto;

        /// <summary>The measured value.</summary>
        public abstract double Measure { get; }

        /// <summary>The text the dimension shows: the override, or prefix, the measure rounded to the precision, suffix.</summary>
        public string GetDimensionText()
        {
            if (!string.IsNullOrEmpty(TextOverride)) return TextOverride;
            return (TextPrefix ?? "") + Math.Round(Measure, Math.Max(0, Precision)).ToString("F" + Math.Max(0, Precision), System.Globalization.CultureInfo.InvariantCulture) + (TextSuffix ?? "");
        }
    }
}
