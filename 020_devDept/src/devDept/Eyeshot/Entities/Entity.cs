using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The base of every entity: attributes (layer, color, line type and weight, material), vertices,
    /// bounding box and the transformations. Drawing goes through the <c>Draw*</c> virtuals, which the
    /// viewport stand-in calls; the base ones draw nothing.
    /// </summary>
    [Serializable]
    public abstract partial class Entity : ICloneable, IDisposable
    {
        /// <summary>The points of the entity (the tessellation of a curve, the vertices of a mesh).</summary>
        protected internal Point3D[] _vertices;
        /// <summary>The bounding box corners in the entity's own coordinates, as the last regeneration left them.</summary>
        protected internal Point3D localMin, localMax;
        /// <summary>How the entity is displayed.</summary>
        protected internal entityNatureType entityNature;

        protected Entity() : this(entityNatureType.Wire) { }

        protected Entity(entityNatureType nature)
        {
            entityNature = nature;
            _vertices = new Point3D[0];
        }

        /// <summary>A copy of another entity's attributes (the geometry is copied by the subclass).</summary>
        protected Entity(Entity another, bool keepTessellation = false) : this(another.entityNature)
        {
            CopyAttributes(another);
            if (another.localMin != null) localMin = (Point3D)another.localMin.Clone();
            if (another.localMax != null) localMax = (Point3D)another.localMax.Clone();
            RegenMode = regenType.RegenAndCompile;
        }

        #region Attributes
        /// <summary>The name of the layer the entity belongs to.</summary>
        public virtual string LayerName { get; set; } = "Default";
        /// <summary>The entity's own color, used when <see cref="ColorMethod"/> is byEntity.</summary>
        public virtual Color Color { get; set; } = Color.Black;
        public virtual colorMethodType ColorMethod { get; set; } = colorMethodType.byLayer;
        public virtual string LineTypeName { get; set; }
        public virtual colorMethodType LineTypeMethod { get; set; } = colorMethodType.byLayer;
        public virtual float LineWeight { get; set; } = 1;
        /// <summary>The scale of the entity's line-type pattern (1: as defined).</summary>
        public double LineTypeScale { get; set; } = 1;
        public virtual colorMethodType LineWeightMethod { get; set; } = colorMethodType.byLayer;
        public virtual string MaterialName { get; set; }
        public virtual bool Visible { get; set; } = true;
        /// <summary>Whether the entity is selected: the permanent flag of its selection state at the top of the scene.</summary>
        public virtual bool Selected
        {
            get => _selectionInfo.SelectionInfo.IsFlagSet(selectionStatusType.Permanent);
            set
            {
                if (value)
                    _selectionInfo.SelectionInfo.SetFlag(selectionStatusType.Permanent);
                else
                    _selectionInfo.SelectionInfo.UnsetFlag(selectionStatusType.Permanent);
            }
        }
        /// <summary>Any object the program attaches to the entity.</summary>
        public object EntityData { get; set; }
        /// <summary>Whether the entity needs to be regenerated or compiled before it is drawn.</summary>
        public virtual regenType RegenMode { get; set; } = regenType.RegenAndCompile;
        /// <summary>Whether the entity can be selected.</summary>
        public virtual bool Selectable { get; set; } = true;

        /// <summary>The entity's color: its own, its layer's (when the layer is found) or, by parent, <paramref name="parentColor"/> when given.</summary>
        public Color GetColor(LayerKeyedCollection layers, Color? parentColor = null)
        {
            switch (ColorMethod)
            {
                case colorMethodType.byLayer:
                    return layers != null && LayerName != null && layers.TryGetValue(LayerName, out Layer layer) ? layer.Color : parentColor ?? Color;
                case colorMethodType.byParent:
                    return parentColor ?? Color;
                default:
                    return Color;
            }
        }

        /// <summary>True when the entity is selected.</summary>
        public bool IsSelected() => Selected;

        /// <summary>Copies layer, colors, line type and weight, material, visibility and data from another entity.</summary>
        public virtual void CopyAttributes(Entity another)
        {
            LayerName = another.LayerName;
            Color = another.Color;
            ColorMethod = another.ColorMethod;
            LineTypeName = another.LineTypeName;
            LineTypeMethod = another.LineTypeMethod;
            LineWeight = another.LineWeight;
            LineWeightMethod = another.LineWeightMethod;
            MaterialName = another.MaterialName;
            Visible = another.Visible;
            EntityData = another.EntityData;
        }
        #endregion

        #region Geometry
        /// <summary>The points of the entity.</summary>
        public virtual Point3D[] Vertices
        {
            get => _vertices;
            set { _vertices = value; RegenMode = regenType.RegenAndCompile; }
        }

        /// <summary>The smallest corner of the axis-aligned bounding box (null for an entity without points).</summary>
        public Point3D BoxMin { get { GetBoundingBox(out Point3D min, out _); return min; } }
        /// <summary>The largest corner of the axis-aligned bounding box (null for an entity without points).</summary>
        public Point3D BoxMax { get { GetBoundingBox(out _, out Point3D max); return max; } }
        /// <summary>The size of the bounding box.</summary>
        public Size3D BoxSize
        {
            get
            {
                GetBoundingBox(out Point3D min, out Point3D max);
                return min == null ? new Size3D(0, 0, 0) : new Size3D(min, max);
            }
        }

        /// <summary>The points that bound the entity (its vertices).</summary>
        protected virtual IEnumerable<Point3D> GetBoundingPoints() => _vertices ?? new Point3D[0];

        /// <summary>Computes the axis-aligned bounding box of the entity (nulls when it has no points).</summary>
        protected internal virtual void GetBoundingBox(out Point3D min, out Point3D max)
        {
            min = max = null;
            double x0 = double.MaxValue, y0 = double.MaxValue, z0 = double.MaxValue;
            double x1 = double.MinValue, y1 = double.MinValue, z1 = double.MinValue;
            bool any = false;
            foreach (var p in GetBoundingPoints())
            {
                if (p == null) continue;
                any = true;
                if (p.X < x0) x0 = p.X; if (p.X > x1) x1 = p.X;
                if (p.Y < y0) y0 = p.Y; if (p.Y > y1) y1 = p.Y;
                if (p.Z < z0) z0 = p.Z; if (p.Z > z1) z1 = p.Z;
            }
            if (!any) return;
            min = new Point3D(x0, y0, z0);
            max = new Point3D(x1, y1, z1);
        }

        /// <summary>Recomputes <see cref="localMin"/> and <see cref="localMax"/>.</summary>
        public virtual void UpdateBoundingBox()
        {
            GetBoundingBox(out localMin, out localMax);
        }

        /// <summary>Recomputes the tessellation (<see cref="Vertices"/>) with the given chordal error; the base keeps the vertices.</summary>
        public virtual void Regen(double chordalErr)
        {
            Regen(new RegenParams(chordalErr));
        }

        public virtual void Regen(RegenParams data)
        {
            UpdateBoundingBox();
            RegenMode = regenType.CompileOnly;
        }

        /// <summary>Applies a transformation to the entity; the base transforms every vertex.</summary>
        public virtual void TransformBy(Transformation transform)
        {
            ApplyTransformToVertices(transform, true);
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>A set of points compared by reference.</summary>
        internal static HashSet<Point3D> NewPointSet() => new HashSet<Point3D>(ReferenceComparer.Instance);

        /// <summary>Transforms each point once, even when the same point object stands twice (a closed path's ends, lines that share a corner).</summary>
        internal static void TransformPoints(IEnumerable<Point3D> points, Transformation transform, HashSet<Point3D> done)
        {
            if (points == null) return;
            foreach (var p in points)
                if (p != null && done.Add(p)) p.TransformBy(transform);
        }

        private sealed partial class ReferenceComparer : IEqualityComparer<Point3D>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();
            public bool Equals(Point3D x, Point3D y) => ReferenceEquals(x, y);
            public int GetHashCode(Point3D p) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(p);
        }

        public void Translate(double dx, double dy, double dz = 0) => TransformBy(new Translation(dx, dy, dz));
        public void Translate(Vector3D amount) => TransformBy(new Translation(amount));
        public void Rotate(double angleInRadians, Vector3D axis) => TransformBy(new Rotation(angleInRadians, axis));
        public void Rotate(double angleInRadians, Vector3D axis, Point3D center) => TransformBy(new Rotation(angleInRadians, axis, center));
        public void Scale(double factor) => TransformBy(new Scaling(factor));
        public void Scale(double sx, double sy, double sz) => TransformBy(new Scaling(sx, sy, sz));

        /// <summary>True when the entity has a usable geometry.</summary>
        public virtual bool IsValid() => true;

        /// <summary>As <see cref="IsValid()"/>; the entities that check more write what they find wrong to <paramref name="log"/>.</summary>
        public virtual bool IsValid(StringBuilder log) => IsValid();

        /// <summary>The corners of the entity's bounding box (none for an entity without points); the blocks and layers are for the entities that refer to them.</summary>
        public virtual Point3D[] EstimateBoundingBox(BlockKeyedCollection blocks = null, LayerKeyedCollection layers = null)
        {
            GetBoundingBox(out Point3D min, out Point3D max);
            return min == null ? new Point3D[0] : Utility.GetBoundingBoxCorners(min, max);
        }

        /// <summary>A copy that keeps the tessellation (the base copy keeps it already).</summary>
        public virtual object CloneWithTessellation() => Clone();

        /// <summary>A description of the entity: its kind, layer, color and bounding box (the units and collections are for the entities that measure more).</summary>
        public virtual string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
        {
            var sb = new StringBuilder();
            sb.AppendLine(GetType().Name);
            sb.AppendLine("Layer: " + LayerName);
            sb.AppendLine("Color: " + GetColor(layers));
            GetBoundingBox(out Point3D min, out Point3D max);
            if (min != null) sb.AppendLine("Bounding box: " + min + " - " + max);
            return sb.ToString();
        }

        public abstract object Clone();
        #endregion

        #region Drawing (the viewport stand-in draws nothing; these are the points that the program's entities override)
        protected virtual void DrawEntity(RenderContextBase context, object myParams) { }
        protected internal virtual void DrawEdges(DrawParams data) { }

        /// <summary>Prepares the entity's graphics buffers on the render context (the base entity has none).</summary>
        protected virtual void InitGraphicsData(RenderContextBase renderContext) { }

        /// <summary>Compiles the entity for drawing: its graphics buffers, then no regeneration is pending.</summary>
        public virtual void Compile(CompileParams data)
        {
            InitGraphicsData(data.RenderContext);
            RegenMode = regenType.NotNeeded;
        }

        /// <summary>Draws the entity (the base draws it through <see cref="DrawEntity"/>).</summary>
        protected internal virtual void Draw(DrawParams data) => DrawEntity(data.RenderContext, data);
        protected internal virtual void DrawSelected(DrawParams data) => Draw(data);
        protected internal virtual void DrawWireframe(DrawParams data) => Draw(data);
        protected internal virtual void DrawFlat(DrawParams data) => Draw(data);
        protected internal virtual void DrawFlatSelected(DrawParams data) => DrawSelected(data);
        protected internal virtual void DrawHiddenLines(DrawParams data) => Draw(data);
        protected internal virtual void DrawHiddenLinesFast(DrawParams data) => DrawHiddenLines(data);
        protected internal virtual void DrawForDepthPass(DrawParams data) => Draw(data);
        /// <summary>Draws the entity's normals (the base entity has none).</summary>
        protected internal virtual void DrawNormals(DrawParams data) { }
        /// <summary>Draws the entity's isocurves (the base entity has none).</summary>
        protected internal virtual void DrawIsocurves(DrawParams data) { }
        /// <summary>Draws the selected vertices (the base entity selects none).</summary>
        protected internal virtual void DrawSelectedVertices(DrawParams data) { }
        /// <summary>Draws the entity's direction (the base entity has none).</summary>
        protected internal virtual void DrawDirection(DrawParams data) { }
        /// <summary>Sets the line weight of the entity's edges on the render context (the base entity has no edges).</summary>
        protected internal virtual void SetLineWeightForEdges(DrawParams data) { }
        /// <summary>Sets the shader the entity is drawn with (the render context stand-in has no shaders).</summary>
        protected internal virtual void SetShader(DrawParams data) { }
        /// <summary>Renders the entity in the rendered display mode (the base draws it).</summary>
        protected internal virtual void Render(RenderParams data) => Draw(data);
        protected internal virtual void DrawForShadow(RenderParams data) => Render(data);
        protected internal virtual void DrawHiddenLinesMaterial(RenderParams data) => Render(data);
        #endregion

        #region Serialization
        /// <summary>Reads the attributes and the points that <see cref="GetObjectData"/> wrote.</summary>
        protected Entity(SerializationInfo info, StreamingContext context) : this(entityNatureType.Wire)
        {
            LayerName = info.GetString(nameof(LayerName));
            Color = Color.FromArgb(info.GetInt32(nameof(Color)));
            ColorMethod = (colorMethodType)info.GetByte(nameof(ColorMethod));
            LineTypeName = info.GetString(nameof(LineTypeName));
            LineWeight = info.GetSingle(nameof(LineWeight));
            MaterialName = info.GetString(nameof(MaterialName));
            Visible = info.GetBoolean(nameof(Visible));
            var coords = (double[])info.GetValue(nameof(Vertices), typeof(double[]));
            _vertices = new Point3D[coords.Length / 3];
            for (int i = 0; i < _vertices.Length; i++) _vertices[i] = new Point3D(coords[3 * i], coords[3 * i + 1], coords[3 * i + 2]);
        }

        /// <summary>Writes the entity's attributes and points.</summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(LayerName), LayerName);
            info.AddValue(nameof(Color), Color.ToArgb());
            info.AddValue(nameof(ColorMethod), (byte)ColorMethod);
            info.AddValue(nameof(LineTypeName), LineTypeName);
            info.AddValue(nameof(LineWeight), LineWeight);
            info.AddValue(nameof(MaterialName), MaterialName);
            info.AddValue(nameof(Visible), Visible);
            info.AddValue(nameof(Vertices), (_vertices ?? new Point3D[0]).SelectMany(p => new[] { p.X, p.Y, p.Z }).ToArray());
        }
        #endregion

        public virtual void Dispose() { }

        public override string ToString() => GetType().Name;
    }
}
