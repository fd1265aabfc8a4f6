using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// Profile data kept for one part: its cut-face regions and its fabrication transform.
    /// </summary>
    public sealed class PartProfileSnapshot
    {
        /// <summary>
        /// 16-element part-to-fabrication transform.
        /// </summary>
        public double[] FabricationTransform { get; init; }

        /// <summary>
        /// Part number the snapshot belongs to.
        /// </summary>
        public string PartNumber { get; init; } = string.Empty;

        /// <summary>
        /// Cut-face regions of the part.
        /// </summary>
        public IReadOnlyList<Entity> Regions { get; init; } = System.Array.Empty<Entity>();
    }
}
