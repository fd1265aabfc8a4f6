using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Acad = ACadSharp;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Base of the writers that save a document through an ACadSharp <see cref="ACadSharp.CadDocument"/>
    /// (<see cref="WriteDWG"/>): the document is converted into one, and the derived writer says how it
    /// goes to a stream or a file and how another writer of the same format is made.
    /// </summary>
    public abstract class WriteCadDocument : WriteFileAsync
    {
        private static readonly Acad.ACadVersion[] Versions =
        {
            Acad.ACadVersion.AC1009, Acad.ACadVersion.AC1012, Acad.ACadVersion.AC1014, Acad.ACadVersion.AC1015, Acad.ACadVersion.AC1018,
            Acad.ACadVersion.AC1021, Acad.ACadVersion.AC1024, Acad.ACadVersion.AC1027, Acad.ACadVersion.AC1032
        };

        /// <summary>The standard line weights, in hundredths of a millimetre.</summary>
        private static readonly short[] LineWeights = { 0, 5, 9, 13, 15, 18, 20, 25, 30, 35, 40, 50, 53, 60, 70, 80, 90, 100, 106, 120, 140, 158, 200, 211 };

        private readonly WriteAutodeskNetParams writeParams;
        private autodeskVersionType version;
        private bool aciColors = true;
        private lineWeightUnitsType lineWeightUnits = lineWeightUnitsType.Millimeters;
        /// <summary>The curves' chordal error; unless given, the DXF writer's.</summary>
        private double deviation = 0.01;
        private string password;

        protected WriteCadDocument(WriteAutodeskNetParams writeParams, Stream stream) : base(writeParams, stream)
        {
            this.writeParams = writeParams;
            version = writeParams.Version;
        }

        protected WriteCadDocument(WriteAutodeskNetParams writeParams, string filePath) : base(writeParams, filePath)
        {
            this.writeParams = writeParams;
            version = writeParams.Version;
        }

        /// <param name="drawing">A drawing to link to the file; the ACadSharp stand-in holds no layouts, so none is linked.</param>
        protected WriteCadDocument(IDesign design, string filePath, IDrawing drawing = null) : this(new WriteAutodeskNetParams(design.Document), filePath) { }

        /// <param name="drawing">A drawing to link to the file; the ACadSharp stand-in holds no layouts, so none is linked.</param>
        protected WriteCadDocument(IDesign design, Stream stream, IDrawing drawing = null) : this(new WriteAutodeskNetParams(design.Document), stream) { }

        protected WriteCadDocument(DesignDocument design, string filePath, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, autodeskVersionType.Acad2010, selectedOnly, purge), filePath)
        {
            SetOptions(aciColors, lineWeightUnits);
        }

        protected WriteCadDocument(Document document, Stream stream, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, autodeskVersionType.Acad2010, selectedOnly, purge), stream)
        {
            SetOptions(aciColors, lineWeightUnits);
        }

        protected WriteCadDocument(DesignDocument design, string filePath, autodeskVersionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, version, selectedOnly, purge), filePath)
        {
            SetOptions(aciColors, lineWeightUnits);
        }

        protected WriteCadDocument(Document document, Stream stream, autodeskVersionType version, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, version, selectedOnly, purge), stream)
        {
            SetOptions(aciColors, lineWeightUnits);
        }

        protected WriteCadDocument(Document document, Stream stream, autodeskVersionType version, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(document, version, selectedOnly, purge), stream)
        {
            SetOptions(aciColors, lineWeightUnits, deviation);
        }

        protected WriteCadDocument(DesignDocument design, string filePath, autodeskVersionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : this(Params(design, version, selectedOnly, purge), filePath)
        {
            SetOptions(aciColors, lineWeightUnits, deviation, password);
        }

        /// <summary>A writer with no document yet, made by <see cref="CreateWriter"/>: it writes an empty drawing.</summary>
        protected WriteCadDocument(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors, bool selectedOnly, lineWeightUnitsType lineWeightUnits, bool purge)
            : base(new WriteParams(selectedOnly: selectedOnly), filePath)
        {
            this.version = version;
            SetOptions(aciColors, lineWeightUnits, deviation, password);
        }

        private static WriteAutodeskNetParams Params(Document document, autodeskVersionType version, bool selectedOnly, bool purge)
        {
            return new WriteAutodeskNetParams(document) { Version = version, Purge = purge, SelectedOnly = selectedOnly };
        }

        private void SetOptions(bool aciColors, lineWeightUnitsType lineWeightUnits, double deviation = 0.01, string password = null)
        {
            this.aciColors = aciColors;
            this.lineWeightUnits = lineWeightUnits;
            this.deviation = deviation;
            this.password = password;
        }

        /// <summary>Writes the ACadSharp document to a stream the caller owns.</summary>
        internal abstract void WriteToStream(Stream stream, ACadSharp.CadDocument acadDocument);

        /// <summary>Writes the ACadSharp document to the file at <paramref name="path"/>.</summary>
        internal abstract void WriteToFile(string path, ACadSharp.CadDocument acadDocument);

        /// <summary>Makes another writer of the same format with the given options.</summary>
        internal abstract WriteCadDocument CreateWriter(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors);

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancellationToken)
        {
            // As the other writers: the licence warning is given, not enforced, before anything is written.
            _ = EyeshotLicense.ValidateAndMaybeWarnFileTypeSupport(true);

            var acadDocument = ToCadDocument();
            if (Stream != null)
                WriteToStream(Stream, acadDocument);
            else
                WriteToFile(FilePath, acadDocument);
        }

        /// <summary>
        /// The document as an ACadSharp drawing: the layers, line types, blocks and entities that
        /// <see cref="WriteDXF"/> writes (<see cref="WriteDXF.Gather"/>), as the same entity kinds, with the
        /// colours as standard colour indices or true colours, the line weights read in the units chosen,
        /// the curves to within the deviation, and the file's version and password.
        /// </summary>
        private Acad.CadDocument ToCadDocument()
        {
            var drawing = new Acad.CadDocument();
            drawing.Header.Version = Versions[(int)version];
            drawing.Header.Password = password;
            if (writeParams == null)
                return drawing;

            var (entities, blocks, layers, lineTypes) = WriteDXF.Gather(writeParams, deviation);
            var acadLineTypes = new Dictionary<string, Acad.Tables.LineType>(StringComparer.OrdinalIgnoreCase);
            foreach (LineType type in lineTypes)
            {
                var acadLineType = new Acad.Tables.LineType(type.Name) { Description = type.Name };
                acadLineType.Segments.AddRange((type.Pattern ?? new float[0]).Select(dash => (double)dash));
                acadLineTypes[type.Name] = acadLineType;
            }
            var acadLayers = new Dictionary<string, Acad.Tables.Layer>(StringComparer.OrdinalIgnoreCase);
            foreach (Layer layer in layers)
            {
                acadLayers[layer.Name] = new Acad.Tables.Layer(layer.Name)
                {
                    Color = ToColor(layer.Color),
                    LineWeight = ToLineWeight(layer.LineWeight),
                    LineType = layer.LineTypeName != null && acadLineTypes.TryGetValue(layer.LineTypeName, out var type) ? type : null,
                    IsOn = layer.Visible
                };
            }
            drawing.LineTypes.AddRange(acadLineTypes.Values);
            drawing.Layers.AddRange(acadLayers.Values);

            // The records first, so that a block's inserts find the blocks they insert.
            var records = blocks.ToDictionary(b => b.Block.Name, b => new Acad.Tables.BlockRecord(b.Block.Name), StringComparer.OrdinalIgnoreCase);
            IEnumerable<Acad.Entities.Entity> ToEntities(IEnumerable<DrawingPrimitives.Primitive> items) =>
                items.Select(item => ToEntity(item, acadLayers, acadLineTypes, records)).Where(e => e != null);
            foreach (var (block, items) in blocks)
            {
                records[block.Name].Entities.AddRange(ToEntities(items));
                drawing.BlockRecords.Add(records[block.Name]);
            }
            drawing.Entities.AddRange(ToEntities(entities));
            return drawing;
        }

        /// <summary>The ACadSharp entity of a primitive, as <see cref="WriteDXF"/> writes it; null for those it leaves out.</summary>
        private Acad.Entities.Entity ToEntity(DrawingPrimitives.Primitive item, Dictionary<string, Acad.Tables.Layer> layers,
            Dictionary<string, Acad.Tables.LineType> lineTypes, Dictionary<string, Acad.Tables.BlockRecord> records)
        {
            Acad.Entities.Entity entity;
            switch (item)
            {
                case DrawingPrimitives.Polyline polyline:
                    var polyline3D = new Acad.Entities.Polyline3D { IsClosed = polyline.Closed };
                    polyline3D.Vertices.AddRange(WriteDXF.Vertices(polyline).Select(ToXYZ));
                    entity = polyline3D;
                    break;
                case DrawingPrimitives.ArcPrimitive arc:
                    entity = WriteDXF.IsFull(arc)
                        ? new Acad.Entities.Circle { Center = ToXYZ(arc.Center), Radius = arc.Radius }
                        : new Acad.Entities.Arc { Center = ToXYZ(arc.Center), Radius = arc.Radius, StartAngle = arc.StartAngle, EndAngle = arc.EndAngle };
                    break;
                case DrawingPrimitives.Fill fill:
                    var corners = WriteDXF.SolidCorners(fill);
                    if (corners == null)
                        return null;
                    entity = new Acad.Entities.Solid
                    {
                        FirstCorner = ToXYZ(corners[0]), SecondCorner = ToXYZ(corners[1]),
                        ThirdCorner = ToXYZ(corners.Count == 4 ? corners[3] : corners[2]), FourthCorner = ToXYZ(corners[2])
                    };
                    break;
                case DrawingPrimitives.Face face:
                    entity = new Acad.Entities.Face3D
                    {
                        FirstCorner = ToXYZ(face.Corners[0]), SecondCorner = ToXYZ(face.Corners[1]),
                        ThirdCorner = ToXYZ(face.Corners[2]), FourthCorner = ToXYZ(face.Corners[2])
                    };
                    break;
                case DrawingPrimitives.Dot dot:
                    entity = new Acad.Entities.Point { Location = ToXYZ(dot.Position) };
                    break;
                case DrawingPrimitives.TextPrimitive text:
                    var (h, v) = WriteDXF.Justification(text.Alignment);
                    entity = new Acad.Entities.TextEntity
                    {
                        InsertPoint = ToXYZ(text.InsertionPoint), Height = text.Height, Value = text.Text, Rotation = text.Angle,
                        HorizontalAlignment = (short)h, VerticalAlignment = (short)v
                    };
                    break;
                case DrawingPrimitives.Insert insert when records.TryGetValue(insert.BlockName, out var record):
                    var (at, xScale, yScale, rotation) = WriteDXF.Placement(insert.Transformation);
                    entity = new Acad.Entities.Insert(record) { InsertPoint = ToXYZ(at), XScale = xScale, YScale = yScale, Rotation = rotation };
                    break;
                default:
                    return null;
            }

            // As WriteDXF: the layer, and the line type and colour when the entity's own; the line weight too.
            DrawingPrimitives.Style style = item.Style;
            layers.TryGetValue(style.LayerName ?? "0", out var layer);
            entity.Layer = layer;
            if (style.Entity != null && style.Entity.LineTypeMethod == colorMethodType.byEntity && !string.IsNullOrEmpty(style.LineTypeName)
                && lineTypes.TryGetValue(style.LineTypeName, out var lineType))
                entity.LineType = lineType;
            if (style.Entity != null && style.Entity.ColorMethod == colorMethodType.byEntity)
                entity.Color = ToColor(style.Color);
            if (style.Entity != null && style.Entity.LineWeightMethod == colorMethodType.byEntity)
                entity.LineWeight = ToLineWeight(style.LineWeight);
            return entity;
        }

        private static CSMath.XYZ ToXYZ(Point3D p) => new CSMath.XYZ(p.X, p.Y, p.Z);

        /// <summary>The nearest standard colour index, as the DXF writer gives, or the colour itself.</summary>
        private Acad.Color ToColor(System.Drawing.Color color)
        {
            return aciColors ? new Acad.Color((short)WriteDXF.Aci(color)) : new Acad.Color(color.R, color.G, color.B);
        }

        /// <summary>The standard line weight nearest to <paramref name="weight"/> read in the units chosen; with <see cref="lineWeightUnitsType.Default"/>, the drawing's default weight.</summary>
        private Acad.LineweightType ToLineWeight(float weight)
        {
            if (lineWeightUnits == lineWeightUnitsType.Default)
                return Acad.LineweightType.Default;
            double hundredths = weight * (lineWeightUnits == lineWeightUnitsType.Inches ? 2540.0 : 100.0);
            return (Acad.LineweightType)LineWeights.OrderBy(w => Math.Abs(w - hundredths)).First();
        }
    }
}
