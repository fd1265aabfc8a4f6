using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a mate: its two sides and whether it is flipped.
    /// </summary>
    [Serializable]
    public abstract class MateSurrogate
    {
        public ConstraintDataSurrogate Constraint1;
        public ConstraintDataSurrogate Constraint2;
        public bool Flipped;

        protected MateSurrogate(Mate obj)
        {
            Constraint1 = obj.data1.ConvertToSurrogate();
            Constraint2 = obj.data2.ConvertToSurrogate();
            Flipped = obj.Flipped;
        }

        /// <summary>
        /// The mate this surrogate was made from.
        /// </summary>
        protected abstract Mate ConvertToObject();

        internal ConstraintData GetConstraint1()
        {
            return Constraint1.ToObject();
        }

        internal ConstraintData GetConstraint2()
        {
            return Constraint2.ToObject();
        }
    }
}
