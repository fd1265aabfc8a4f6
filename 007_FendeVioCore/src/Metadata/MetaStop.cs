/*
 * Records which stop assemblies sit on each side of an opening, with the matching fragments,
 * continuity type, adapter option and exclusion flag.
 */
using System.Collections.Generic;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public class MetaStop
    {
        /// <summary>
        /// The Has flags depend only on whether the stop assemblies are set, not on the fragment
        /// properties.
        /// </summary>
        public bool HasLeft => LeftStop != null;
        public bool HasTop => TopStop != null;
        public bool HasRight => RightStop != null;
        public bool HasBottom => BottomStop != null;
        public bool IsExcluded { get; set; }

        public ContinuousType ContinuousType { get; set; }
        public StopAdapterOption StopAdapterOption { get; set; }
        public AssemblyBaseWithProfile? LeftStop { get; set; }
        public AssemblyBaseWithProfile? TopStop { get; set; }
        public AssemblyBaseWithProfile? RightStop { get; set; }
        public AssemblyBaseWithProfile? BottomStop { get; set; }

        public MetaVerticalFragment? LeftFragment { get; set; }
        /// <summary>
        /// The top and bottom sides hold lists of fragments, starting empty, while the left and
        /// right sides each hold a single nullable fragment.
        /// </summary>
        public List<MetaHorizontalFragment> TopFragments { get; set; } = [];
        public List<MetaHorizontalFragment> BottomFragments { get; set; } = [];
        public MetaVerticalFragment? RightFragment { get; set; }
    }
}
