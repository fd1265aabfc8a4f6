using System;
using System.Linq;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of a sketch item: its id and, for a constraint, the ids of its curves.
    /// </summary>
    [Serializable]
    public abstract class SketchItemSurrogate
    {
        public int Id;
        public int[] Entities;

        internal SketchItemSurrogate(SketchItem obj)
        {
            CopyDataFromObject(obj);
        }

        /// <summary>
        /// The item this surrogate was made from.
        /// </summary>
        protected abstract SketchItem ConvertToObject();

        protected virtual void CopyDataFromObject(SketchItem obj)
        {
            Id = obj.GetItemId().value;
            if (obj is Constraint constraint)
                Entities = constraint.GetEntityIds().Select(id => id.value).ToArray();
        }

        protected virtual void CopyDataToObject(SketchItem obj)
        {
            obj.SetItemId(new Id(Id));
            if (obj is Constraint constraint && Entities != null)
                constraint.SetEntityIds(Entities.Select(value => new Id(value)));
        }
    }
}
