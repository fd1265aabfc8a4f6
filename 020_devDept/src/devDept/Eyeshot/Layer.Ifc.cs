namespace devDept.Eyeshot
{
    public partial class Layer
    {
        /// <summary>The layer's description, as IFC presentation layers carry it.</summary>
        public string Description { get; set; }

        /// <summary>The layer's identifier, as IFC presentation layers carry it.</summary>
        public string Identifier { get; set; }
    }
}
