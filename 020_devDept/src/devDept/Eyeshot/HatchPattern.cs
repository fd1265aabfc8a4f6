using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>One family of parallel lines of a hatch pattern.</summary>
    [Serializable]
    public partial class HatchPatternLine
    {
        /// <summary>The direction of the lines, in radians from X.</summary>
        public double Angle { get; set; }
        /// <summary>A point that one of the lines passes through.</summary>
        public Point2D Origin { get; set; }
        /// <summary>The shift along the line from one line to the next.</summary>
        public double DeltaX { get; set; }
        /// <summary>The distance between two lines.</summary>
        public double DeltaY { get; set; }
        /// <summary>The dash pattern (positive dash, negative gap, zero dot); empty for a continuous line.</summary>
        public float[] DashPattern { get; set; }

        public HatchPatternLine(double angle, Point2D origin, double deltaX, double deltaY, float[] dashPattern = null)
        {
            Angle = angle; Origin = origin; DeltaX = deltaX; DeltaY = deltaY; DashPattern = dashPattern ?? new float[0];
        }
    }

    /// <summary>A named hatch pattern: families of parallel lines.</summary>
    [Serializable]
    public partial class HatchPattern
    {
        public string Name { get; set; }
        public List<HatchPatternLine> Lines { get; } = new List<HatchPatternLine>();

        public HatchPattern(string name, IEnumerable<HatchPatternLine> lines)
        {
            Name = name;
            Lines.AddRange(lines);
        }

        public override string ToString() => Name;
    }

    /// <summary>The document's hatch patterns, found by name.</summary>
    public partial class HatchPatternKeyedCollection : NamedKeyedCollection<HatchPattern>
    {
        protected override string GetKeyForItem(HatchPattern item) => item.Name;
    }
}
