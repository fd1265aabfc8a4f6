namespace devDept.Eyeshot
{
    /// <summary>The document's materials, found by name.</summary>
    public partial class MaterialKeyedCollection : NamedKeyedCollection<Material>
    {
        protected override string GetKeyForItem(Material item) => item.Name;

        /// <summary>Adds the material under the given name (the material takes that name).</summary>
        public void Add(string name, Material material)
        {
            material.Name = name;
            Add(material);
        }
    }
}
