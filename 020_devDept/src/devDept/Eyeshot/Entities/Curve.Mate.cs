using System.Collections.Generic;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        /// <summary>
        /// The curve as the geometry of a mate: a straight curve as a line, a circular one as a
        /// circle, in the component's coordinates (the component is the innermost block
        /// reference); null for other curves, which no mate joins.
        /// </summary>
        ConstraintData IMateable.ResolveConstraintData(Stack<BlockReference> parentBlockReferences)
        {
            BlockReference component = parentBlockReferences != null && parentBlockReferences.Count > 0 ? parentBlockReferences.Peek() : null;
            if (IsLinear(ControlBoundingBox().Diagonal * Utility.RelativeTol, out Segment3D segment))
                return new LinearConstraintData(component, segment.P0, segment.P1);
            if (TryGetArc(out Circle arc))
                return new CircleConstraintData(component, arc.Plane, arc.Radius);
            return null;
        }
    }
}
