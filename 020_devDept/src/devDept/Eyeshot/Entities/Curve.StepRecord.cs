using System.Collections.Generic;
using System.Linq;
using StepTranslator;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The curve as a STEP B-spline curve record, its control points records of its own table:
        /// B_SPLINE_CURVE_WITH_KNOTS, or the rational complex record when a weight is not 1.
        /// </summary>
        internal EntryBase NurbsData
        {
            get
            {
                var table = new Dictionary<int, EntryBase>();
                var weights = new List<string>();
                for (int i = 0; i < ControlPoints2.Length; i++)
                {
                    // The control points are homogeneous (x·w, y·w, z·w, w).
                    var p = ControlPoints2[i];
                    table.Add(i + 1, new WrittenRecord(i + 1, "CARTESIAN_POINT", "'',(" + (p.X / p.W).ToStringStep() + "," + (p.Y / p.W).ToStringStep() + "," + (p.Z / p.W).ToStringStep() + ")", table));
                    weights.Add(p.W.ToStringStep());
                }
                string points = "(" + string.Join(",", table.Keys.Select(id => "#" + id)) + ")";
                WrittenRecord.Knots(_knots, out string multiplicities, out string values);
                string knots = multiplicities + "," + values;
                if (ControlPoints2.All(p => p.W == 1.0))
                    return new WrittenRecord(0, "B_SPLINE_CURVE_WITH_KNOTS", "''," + _degree + "," + points + ",.UNSPECIFIED.,.F.,.F.," + knots + ",.UNSPECIFIED.", table);
                // A complex record: no type name, its parts in the text.
                return new WrittenRecord(0, string.Empty, "BOUNDED_CURVE() B_SPLINE_CURVE(" + _degree + "," + points + ",.UNSPECIFIED.,.F.,.F.) B_SPLINE_CURVE_WITH_KNOTS(" + knots + ",.UNSPECIFIED.) CURVE() GEOMETRIC_REPRESENTATION_ITEM() RATIONAL_B_SPLINE_CURVE((" + string.Join(",", weights) + ")) REPRESENTATION_ITEM('')", table);
            }
        }
    }
}
