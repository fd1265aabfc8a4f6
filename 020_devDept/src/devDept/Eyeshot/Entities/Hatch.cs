/*
 * A region filled with a pattern, given by PatternName and scaled by PatternScale, and bounded by
 * contours on a plane. The single-contour constructor wraps its curve in an array, and Clone
 * copies the name and scale through the copy constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A region filled with a named hatch pattern (from the document's hatch patterns).</summary>
    [Serializable]
    public partial class Hatch : Region
    {
        public string PatternName { get; set; }
        /// <summary>
        /// A newly made hatch uses the pattern at scale 1.
        /// </summary>
        public double PatternScale { get; set; } = 1;

        public Hatch(string patternName, ICurve contour, Plane plane) : this(patternName, new[] { contour }, plane) { }

        public Hatch(string patternName, IList<ICurve> contours, Plane plane) : base(contours.ToArray(), plane)
        {
            PatternName = patternName;
        }

        protected Hatch(Hatch another) : base(another)
        {
            PatternName = another.PatternName; PatternScale = another.PatternScale;
        }

        public override object Clone() => new Hatch(this);
    }
}
