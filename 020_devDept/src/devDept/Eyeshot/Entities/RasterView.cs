namespace devDept.Eyeshot.Entities
{
    /// <summary>A view whose content is an image of the model (plain stand-in, as <see cref="View"/>): the display mode it is made in.</summary>
    public class RasterView : View
    {
        public RasterView(double x, double y, string blockName, double scale) : base(x, y, blockName, scale)
        {
        }

        protected RasterView(RasterView another) : base(another)
        {
            DisplayMode = another.DisplayMode;
        }

        /// <summary>The display mode the view's image is made in.</summary>
        public displayType DisplayMode { get; set; } = displayType.Rendered;

        public override object Clone()
        {
            return new RasterView(this);
        }
    }
}
