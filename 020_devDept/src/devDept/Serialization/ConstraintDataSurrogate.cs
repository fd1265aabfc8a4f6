using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a mate's geometry. Each kind copies its own fields, after its base's.
    /// </summary>
    [Serializable]
    public abstract class ConstraintDataSurrogate
    {
        internal ConstraintDataSurrogate(ConstraintData obj)
        {
            CopyDataFromObject(obj);
        }

        /// <summary>
        /// The data this surrogate was made from.
        /// </summary>
        protected abstract ConstraintData ConvertToObject();

        internal ConstraintData ToObject()
        {
            return ConvertToObject();
        }

        protected virtual void CopyDataFromObject(ConstraintData obj)
        {
        }

        protected virtual void CopyDataToObject(ConstraintData obj)
        {
        }
    }
}
