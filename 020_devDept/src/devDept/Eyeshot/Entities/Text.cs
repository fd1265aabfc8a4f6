using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A single line of text on a plane. There are no font metrics in this build: the box of the
    /// text is estimated from its height, its number of characters and <see cref="WidthFactor"/>
    /// (a character is taken as <see cref="CharacterWidthRatio"/> of the height).
    /// </summary>
    [Serializable]
    public partial class Text : PlanarEntity
    {
        /// <summary>Where the insertion point lies on the text's box.</summary>
        public enum alignmentType
        {
            TopLeft, TopCenter, TopRight,
            MiddleLeft, MiddleCenter, MiddleRight,
            BaselineLeft, BaselineCenter, BaselineRight,
            BottomLeft, BottomCenter, BottomRight
        }

        /// <summary>The width of a character as a fraction of the height, for the estimated box.</summary>
        public const double CharacterWidthRatio = 0.6;

        private string _text;
        private double _height;
        private alignmentType _alignment = alignmentType.BaselineLeft;

        public Text(double x, double y, string text, double height) : this(Plane.XY, new Point3D(x, y), text, height) { }
        public Text(Point3D insertionPoint, string text, double height) : this(Plane.XY, insertionPoint, text, height) { }

        /// <summary>A text on a plane parallel to <paramref name="plane"/> through the insertion point.</summary>
        public Text(Plane plane, Point3D insertionPoint, string text, double height) : base(PlaneAt(plane, insertionPoint))
        {
            entityNature = entityNatureType.Polygon;
            _text = text;
            _height = height;
            UpdateBox();
        }

        /// <summary>As <see cref="Text(Plane, Point3D, string, double)"/>, aligned on the insertion point as given.</summary>
        public Text(Plane plane, Point3D insertionPoint, string text, double height, alignmentType alignment) : this(plane, insertionPoint, text, height)
        {
            Alignment = alignment;
        }

        protected Text(Text another) : base(another)
        {
            _text = another._text; _height = another._height; _alignment = another._alignment; WidthFactor = another.WidthFactor; StyleName = another.StyleName;
            UpdateBox();
        }

        public string TextString { get => _text; set { _text = value; UpdateBox(); } }
        public double Height { get => _height; set { _height = value; UpdateBox(); } }
        public alignmentType Alignment { get => _alignment; set { _alignment = value; UpdateBox(); } }
        public double WidthFactor { get; set; } = 1;

        public Point3D InsertionPoint
        {
            get => Plane.Origin;
            set { Plane = PlaneAt(Plane, value); UpdateBox(); }
        }

        /// <summary>The estimated width of the text.</summary>
        public double Width => (_text?.Length ?? 0) * _height * CharacterWidthRatio * WidthFactor;

        /// <summary>Recomputes the box (the <see cref="Entity.Vertices"/>) from the text's size.</summary>
        protected virtual void UpdateBox() => SetBox(Width, _height);

        /// <summary>The four corners of a w by h box placed by the alignment, counter-clockwise from the bottom left.</summary>
        protected void SetBox(double w, double h)
        {
            string a = _alignment.ToString();
            double x0 = a.EndsWith("Left") ? 0 : a.EndsWith("Center") ? -w / 2 : -w;
            double y0 = a.StartsWith("Top") ? -h : a.StartsWith("Middle") ? -h / 2 : 0;
            _vertices = new[] { Plane.PointAt(x0, y0), Plane.PointAt(x0 + w, y0), Plane.PointAt(x0 + w, y0 + h), Plane.PointAt(x0, y0 + h) };
        }

        public override void TransformBy(Transformation transform)
        {
            _height *= (transform * Plane.AxisY).Length;
            base.TransformBy(transform);
            UpdateBox();
        }

        public override void Regen(RegenParams data)
        {
            UpdateBox();
            base.Regen(data);
        }

        public override object Clone() => new Text(this);
        public override string ToString() => _text;
    }
}
