/*
 * Saves a coincident mate with the shared mate data. On load, a new CoincidentMate is built from
 * this surrogate.
 */
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    [Serializable]
    public class CoincidentMateSurrogate : MateSurrogate
    {
        public CoincidentMateSurrogate(Mate obj) : base(obj)
        {
        }

        protected override Mate ConvertToObject()
        {
            return new CoincidentMate(this);
        }
    }
}
