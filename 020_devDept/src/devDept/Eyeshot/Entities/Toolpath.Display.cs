namespace devDept.Eyeshot.Entities
{
    public partial class Toolpath
    {
        /// <summary>Whether the points of the motions are drawn beside the path (the renderer's).</summary>
        public bool ShowPoints { get; set; }
    }
}
