using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A view of a drawing's sheet: a block reference that places the view's block (the model
    /// seen from the view's side) on the sheet at X, Y and the view's scale, with its image
    /// settings. Plain stand-in on the drawing side: the block's content (the model's projection,
    /// its hidden lines, the raster image) is a renderer's work and is not made here; the view
    /// keeps its placement and settings.
    /// </summary>
    public abstract class View : BlockReference
    {
        private double scale = 1;

        protected View(double x, double y, string blockName, double scale) : base(new Point3D(x, y, 0), blockName)
        {
            Scale = scale;
        }

        protected View(View another) : base(another)
        {
            scale = another.scale;
            Dpi = another.Dpi;
            Shadow = another.Shadow;
        }

        /// <summary>The position of the view on the sheet, along X.</summary>
        public double X
        {
            get { return InsertionPoint.X; }
            set { InsertionPoint = new Point3D(value, Y, 0); }
        }

        /// <summary>The position of the view on the sheet, along Y.</summary>
        public double Y
        {
            get { return InsertionPoint.Y; }
            set { InsertionPoint = new Point3D(X, value, 0); }
        }

        /// <summary>The factor from the model's units to the sheet's: the view's block is scaled by it where it is placed.</summary>
        public double Scale
        {
            get { return scale; }
            set
            {
                var at = InsertionPoint;
                scale = value;
                Transformation = new Translation(at.X, at.Y, at.Z) * new Scaling(value, value, value);
            }
        }

        /// <summary>The resolution of the view's image, in dots per inch.</summary>
        public int Dpi { get; set; } = 150;

        /// <summary>Whether the view's image shows shadows.</summary>
        public bool Shadow { get; set; }
    }
}
