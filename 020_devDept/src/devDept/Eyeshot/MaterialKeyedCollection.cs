namespace devDept.Eyeshot
{
    /// <summary>The document's materials, found by name.</summary>
    public class MaterialKeyedCollection : NamedKeyedCollection<Material>
    {
        protected override string GetKeyForItem(Material item) => item.Name;
    }
}
