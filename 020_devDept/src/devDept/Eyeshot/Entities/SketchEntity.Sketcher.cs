namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>The design the sketch is edited in (its entities and previews); null outside one.</summary>
        internal IDesign parent;

        /// <summary>How the sketch draws while it is edited.</summary>
        public SketchParams Params { get; } = new SketchParams();
    }
}
