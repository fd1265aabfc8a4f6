namespace devDept.Eyeshot
{
    /// <summary>What an entity's silhouette drawing receives: the silhouettes' line weight and whether the border edges are left out.</summary>
    public partial class DrawSilhouettesParams : DrawParams
    {
        /// <summary>The line weight of the silhouettes.</summary>
        public float SilhoThickness { get; set; } = 1;
        /// <summary>True while the border edges (those of one face only) are not drawn as silhouettes.</summary>
        public bool SkipBorderEdges { get; set; }
    }
}
