using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    internal partial class CylindricalConstraintData
    {
        /// <summary>
        /// The data of a cylindrical (or conical) surface of the innermost of the parents, in its
        /// coordinates: the surface's plane and radius, as <see cref="CylindricalSurf"/> gives them
        /// to a mate.
        /// </summary>
        public CylindricalConstraintData(CylindricalSurf surface, bool sense, Stack<BlockReference> parents)
            : this(parents != null && parents.Count > 0 ? parents.Peek() : null, (Plane)surface.Plane.Clone(), surface.Radius)
        {
        }
    }
}
