using System.Collections.Generic;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>A run of horizontal face-cover fragments of one assembly, spliced as a whole.</summary>
    public class FaceCoverRun
    {
        public FaceCoverRun(AssemblyBaseWithProfile assembly)
        {
            Assembly = assembly;
        }

        public AssemblyBaseWithProfile Assembly { get; }
        public List<MetaHorizontalFragment> Fragments { get; set; } = new List<MetaHorizontalFragment>();
    }
}
