namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Whether the entity shows: it is visible and so is its layer (an entity on a layer not in the collection shows when visible).</summary>
        internal virtual bool IsVisible(LayerKeyedCollection layers)
        {
            if (!Visible)
                return false;
            return layers == null || LayerName == null || !layers.TryGetValue(LayerName, out Layer layer) || layer.Visible;
        }
    }
}
