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
    }
}
