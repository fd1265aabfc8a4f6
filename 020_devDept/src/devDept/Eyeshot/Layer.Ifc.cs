namespace devDept.Eyeshot
{
    public partial class Layer
    {
        /// <summary>The name of the layer that entities without one go to (the collection's default layer).</summary>
        public const string DefaultLayerName = LayerKeyedCollection.DefaultLayerName;

        /// <summary>The layer's description, as IFC presentation layers carry it.</summary>
        public string Description { get; set; }

        /// <summary>The layer's identifier, as IFC presentation layers carry it.</summary>
        public string Identifier { get; set; }
    }
}
