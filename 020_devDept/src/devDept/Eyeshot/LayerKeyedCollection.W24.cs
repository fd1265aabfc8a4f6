namespace devDept.Eyeshot
{
    public partial class LayerKeyedCollection
    {
        /// <summary>Adds the layer when none of its name is there; false when one is (that one stays as it is).</summary>
        public bool TryAdd(Layer layer)
        {
            if (Contains(layer.Name))
                return false;
            Add(layer);
            return true;
        }
    }
}
