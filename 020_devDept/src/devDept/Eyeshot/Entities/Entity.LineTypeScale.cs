namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The scale of the entity's line-type pattern (1: as defined).</summary>
        public double LineTypeScale { get; set; } = 1;
    }
}
