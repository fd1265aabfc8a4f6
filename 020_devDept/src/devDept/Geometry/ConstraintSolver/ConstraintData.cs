using System;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// The geometry of a component's face, edge or vertex that a <see cref="Mate"/> joins, in the
    /// component's own coordinates.
    /// </summary>
    [Serializable]
    public abstract class ConstraintData
    {
        /// <summary>
        /// The component (block reference) the geometry belongs to.
        /// </summary>
        public BlockReference Component;

        internal ConstraintData(BlockReference component)
        {
            Component = component;
        }

        /// <summary>
        /// The rank of this kind in a mate's pair: the side with the lower order comes first, so
        /// that a mate writes each pair of kinds in one order only.
        /// </summary>
        internal abstract int Order { get; }

        /// <summary>The same geometry on another component (a copy of a block places its mates on its own references).</summary>
        internal ConstraintData CopyFor(BlockReference component)
        {
            var copy = (ConstraintData)MemberwiseClone();
            copy.Component = component;
            return copy;
        }

        /// <summary>
        /// The saved form of the data. Only the kinds that have one override this.
        /// </summary>
        public virtual devDept.Serialization.ConstraintDataSurrogate ConvertToSurrogate()
        {
            throw new NotSupportedException(GetType().Name);
        }
    }
}
