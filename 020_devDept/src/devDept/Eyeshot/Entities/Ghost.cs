namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An entity with no geometry: it stands for a block's child during a collision check,
    /// carrying only the child's spatial index, its box placed by the insertion and the data that
    /// points back to the child.
    /// </summary>
    internal sealed class Ghost : Entity
    {
        public Ghost() : base(entityNatureType.Other)
        {
        }

        private Ghost(Ghost another) : base(another)
        {
            SpatialIndex = another.SpatialIndex;
            OrientedBounding = another.OrientedBounding;
        }

        public override object Clone() => new Ghost(this);
    }
}
