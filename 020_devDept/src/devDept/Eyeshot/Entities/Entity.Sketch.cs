namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The sketch entity whose curve this entity draws; null for the others.</summary>
        internal SketchEntity sketchOwner;

        /// <summary>Whether the entity draws a curve of a sketch (and is edited through it).</summary>
        public bool IsSketchEntity()
        {
            return sketchOwner != null;
        }

        /// <summary>Whether the entity draws a construction curve of its sketch (one that makes no profile).</summary>
        public bool IsConstruction()
        {
            return sketchOwner != null && sketchOwner.IsConstruction(this);
        }

        /// <summary>The curve of the solver's sketch that this entity draws; null for an entity of no sketch.</summary>
        public Geometry.ConstraintSolver.SketchItem GetSketchItem() => sketchOwner?.Find(this);
    }
}
