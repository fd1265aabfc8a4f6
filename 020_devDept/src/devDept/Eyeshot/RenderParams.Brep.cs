namespace devDept.Eyeshot
{
    public partial class RenderParams
    {
        /// <summary>The document's materials, which a face's material name is looked up in.</summary>
        public MaterialKeyedCollection materials { get; set; }
    }
}
