/*
 * Pairs one profile assembly, given at construction, with a list of horizontal fragments that
 * starts empty and can be replaced or added to through its setters.
 */
using System.Collections.Generic;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    public class PressurePlateRun
    {
        public PressurePlateRun(AssemblyBaseWithProfile assembly)
        {
            Assembly = assembly;
        }

        public List<MetaHorizontalFragment> Fragments { get; set; } = new List<MetaHorizontalFragment>();
        public AssemblyBaseWithProfile Assembly { get; set; }
    }
}
