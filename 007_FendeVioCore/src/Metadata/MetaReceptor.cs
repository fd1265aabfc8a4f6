/*
 * Describes a receptor as an optional receptor assembly plus a list of runs. Each run carries its
 * position, points, type, spliced and unspliced fragment lists, a back-member gap and end-dam and
 * exclusion flags.
 */
using devDept.Geometry;
using System.Collections.Generic;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public class MetaReceptor
    {
        public MetaReceptor()
        {
        }

        public List<ReceptorRun> ReceptorRuns { get; set; } = new();
        public ReceptorAssembly? Assembly { get; set; }
        #region Shadow Fields to Common Access

        /// <summary>
        /// Both shortcuts return 0 when no assembly is set, rather than throwing.
        /// </summary>
        public double VerticalTrim => Assembly?.VerticalTrim ?? 0;
        public double Profile => Assembly?.Profile ?? 0;
        #endregion
        public bool IsAlternate { get; set; }
    }

    public class ReceptorRun
    {
        public double X { get; set; }
        public double RightX { get; set; }
        public double Y { get; set; }
        public List<Point3D> Points { get; set; } = new();
        public ReceptorType ReceptorType { get; set; }
        /// <summary>
        /// Two fragment lists are kept per run, spliced and unspliced; both start empty.
        /// </summary>
        public HorizontalFragmentsList ReceptorFragments { get; set; } = new ();
        public HorizontalFragmentsList ReceptorFragmentsUnspliced { get; set; } = new ();
        public double BackMemberGap { get; set; }
        public bool NeedsEndDamLeft { get; set; }
        public bool NeedsEndDamRight { get; set; }
        public bool IsExcluded { get; set; }
    }
}
