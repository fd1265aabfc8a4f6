using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Solid
    {
        /// <summary>The meshes the solid is tessellated into: its portions.</summary>
        internal IReadOnlyList<Mesh> meshCache => System.Linq.Enumerable.ToList<Mesh>(Portions);
    }
}
