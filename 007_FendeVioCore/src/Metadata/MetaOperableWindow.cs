/*
 * Holds the drawing geometry for one operable window in an elevation and turns it into Eyeshot
 * entities appended to a caller-supplied list. Draw emits the swing paths, the direction-arrow
 * block references and the frame outline. DrawGlass emits the glass-type and window-type labels
 * and optional panel numbers, then every operable-window lite found in the elevation metadata with
 * location and size labels, an outline and a hatch fill. Colours and layers follow this window's
 * own glass product, read through MetaLite, while WindowTemplate supplies the profile used for
 * label margins and the window-type label text.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata
{
    public class MetaOperableWindow
    {
        /// <summary>
        /// Replaced by the constructor argument; it supplies GlassProduct and the
        /// DaylightOpeningRegion that DrawShowLabel anchors to.
        /// </summary>
        public MetaLite MetaLite { get; set; } = new MetaLite();
        /// <summary>
        /// Width, Height and the geometry lists keep their defaults (zero and empty lists) until
        /// the caller fills them.
        /// </summary>
        public MetaOperableWindow(OperableWindowCommand command, MetaLite metaLite, OperableWindowTemplate opWinTemp)
        {
            Command = command;
            WindowTemplate = opWinTemp;
            MetaLite = metaLite;
        }

        public List<LinearPath> FrameOutline { get; set; } = new List<LinearPath>();
        public List<Region> DaylightOpenings {  get; set; } = new List<Region>();
        public List<Region> LiteRegions { get; set; } = new List<Region>();
        public List<LinearPath> SwingPaths { get; set; } = new List<LinearPath>();
        public List<DirectionArrowMetadata> ArrowMetadata { get; set; } = new List<DirectionArrowMetadata>();

        public OperableWindowTemplate WindowTemplate { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public OperableWindowCommand Command { get; set; }
        /// <summary>
        /// A null product means no glass is assigned; that picks the "WBP_OperableWindowGlass"
        /// layer over "WBP_AssignedGlass" and suppresses labels restricted to assigned lites.
        /// </summary>
        public GlassProduct? GlassProduct => MetaLite.GlassProduct;
        public string? GlassProductDescription { get; set; }
        public string? GlassType { get; set; }

        /// <summary>
        /// Takes the stored entity instances themselves: layer, colour method and EntityData are
        /// set on them before they are added. They are added in this order: swings, then arrows,
        /// then the outline.
        /// </summary>
        public virtual void Draw(List<Entity> entities, RoamingDrawingSettings settings)
        {
            foreach (var swing in SwingPaths)
            {
                swing.LayerName = "WBP_OperableWindowSwing";
                swing.ColorMethod = colorMethodType.byLayer;
                swing.EntityData = this;
                entities.Add(swing);
            }

            foreach (var arrow in ArrowMetadata)
            {
                var direction = arrow.Direction;
                // The block is inserted with no rotation, so Right, and any side not tested below,
                // keeps the block's own orientation.
                var block = new BlockReference(arrow.Location, "WBP_DirectionArrowBlock", 0);
                // Rotations are about the Z axis through the arrow location: Left turns 180
                // degrees, Top +90 and Bottom -90.
                if (direction == Side.Left)
                {
                    block.Rotate(Math.PI, Vector3D.AxisZ, arrow.Location);
                }
                else if (direction == Side.Top)
                {
                    block.Rotate(Math.PI / 2, Vector3D.AxisZ, arrow.Location);
                }
                else if (direction == Side.Bottom)
                {
                    block.Rotate(-Math.PI / 2, Vector3D.AxisZ, arrow.Location);
                }
                entities.Add(block);
            }

            foreach (var p in FrameOutline)
            {
                p.LayerName = "WBP_OperableWindow";
                p.ColorMethod = colorMethodType.byLayer;
                p.EntityData = this;
                entities.Add(p);
            }
        }

        /// <summary>
        /// Numbers run 1..n in DaylightOpenings list order and are drawn only when there are at
        /// least two openings. Margin is max(2 × DefaultProfile, 2): a profile of 0.5 gives 2, and
        /// a profile of 1.75 gives 3.5.
        /// </summary>
        private void DrawPanelIndex(List<Entity> entities)
        {
            if(DaylightOpenings.Count() > 1)
            {
                int i = 1;
                foreach (Region daylightOpening in DaylightOpenings)
                {
                    double margin = Math.Max(WindowTemplate.DefaultProfile * 2, 2);
                    var (innerRegionTop, innerRegionBottom) = daylightOpening.GetTopBottomPoints();
                    // The number is anchored to the first point of the opening's bottom point
                    // list, shifted inward and upward by the margin.
                    var topLeftPoint = innerRegionBottom.First();
                    var numberStartPoint = new Point3D(topLeftPoint.X + margin, topLeftPoint.Y + margin);
                    var lastPoint = innerRegionBottom.Last();
                    var bottomRightPoint = new Point3D(lastPoint.X - margin, lastPoint.Y + margin);
                    Text t = new Text(numberStartPoint, $"{i}", 1.5)
                    {
                        LayerName = "WBP_AssignedGlassLabels",
                        ColorMethod = colorMethodType.byLayer,
                        Alignment = Text.alignmentType.BottomLeft,
                    };
                    entities.Add(t);
                    i++;
                }
            }
        }
        /// <summary>
        /// Returns without drawing when MetaLite has no daylight opening region. Labels start at
        /// the region's top-left corner, inset by the margin.
        /// </summary>
        private void DrawShowLabel(List<Entity> entities, bool showOperableWindowLabels)
        {
            string showLabel = "";
            var rgn = MetaLite.DaylightOpeningRegion;
            if(rgn == null) return;
            double margin = Math.Max(WindowTemplate.DefaultProfile * 2, 2);
            Point3D numberStartPoint = new Point3D(rgn.GetMinX() + margin, rgn.GetMaxY() - margin);
            // A null GlassType falls back to "_", so the one-character abbreviation below is taken
            // from a non-null string.
            var glassType = GlassType ?? "_";
            if (GlassProduct != null)
            {
                // The product's own ShowLabel wins when it is not empty; otherwise the first
                // character of the glass type is used, so "Tempered" gives "T".
                showLabel = string.IsNullOrEmpty(GlassProduct.ShowLabel) ? glassType.Substring(0, 1) : GlassProduct.ShowLabel;
                Text t = new Text(numberStartPoint, showLabel, 3)
                {
                    LayerName = "WBP_AssignedGlassLabels",
                    ColorMethod = colorMethodType.byLayer,
                    Alignment = Text.alignmentType.TopLeft,
                };
                entities.Add(t);

                // Moves the next label 4 units down so the 3-unit-high window-type text sits below
                // the glass label instead of overlapping it.
                numberStartPoint = new Point3D(numberStartPoint.X, numberStartPoint.Y - 4);

            }

            if (showOperableWindowLabels)
            {
                string showOperableWindowType = WindowTemplate.ShowLabel;
                // Descriptions longer than two characters are cut to three: "Casement" becomes
                // "Cas", while "AW" stays "AW".
                string description = WindowTemplate.Description.Length > 2 ? WindowTemplate.Description.Substring(0, 3) : WindowTemplate.Description;
                // The description is used only when the template ShowLabel is null; an empty
                // ShowLabel is drawn as is.
                showLabel = showOperableWindowType ?? description;

                Text t = new Text(numberStartPoint, showLabel, 3)
                {
                    LayerName = "WBP_AssignedGlassLabels",
                    ColorMethod = colorMethodType.byLayer,
                    Alignment = Text.alignmentType.TopLeft,
                };
                entities.Add(t);
            }
        }
        /// <summary>
        /// The zero value of FillPatterns counts as unset and is replaced by settings.GlassPattern.
        /// Transparent maps to "OUTLINE", which DrawGlass treats as no hatch, and any unlisted
        /// value falls to "SOLID".
        /// </summary>
        internal static string PatternName(FillPatterns fill, RoamingDrawingSettings settings)
        {
            if (fill == default(FillPatterns)) fill = settings.GlassPattern;

            switch (fill)
            {
                case FillPatterns.none:
                    return "SOLID";
                case FillPatterns.diagonalhatch:
                    return "CrossHatchPattern";
                case FillPatterns.diagonalstripe:
                    return "DiagonalPattern";
                case FillPatterns.dots:
                    return "DotPattern";
                case FillPatterns.transparent:
                    return "OUTLINE";
                default:
                    return "SOLID";
            }
        }

        /// <summary>
        /// The pattern starts from settings.OperableWindowPattern and is replaced by the glass
        /// product's pattern when one is assigned. A null glassTypeColors becomes an empty
        /// dictionary, so colour lookups simply miss.
        /// </summary>
        public void DrawGlass(List<Entity> entities, ElevationMetadata metadata, Job job, RoamingDrawingSettings settings, bool isFraction, Dictionary<string, System.Drawing.Color> glassTypeColors = null)
        {
            FillPatterns fillPattern = settings.OperableWindowPattern;
            if (glassTypeColors == null) glassTypeColors = new Dictionary<string, System.Drawing.Color>();

            if (GlassProduct != null)
                fillPattern = GlassProduct.FillPattern;

            // Window-level labels are drawn once per call, before the per-lite loop.
            DrawShowLabel(entities, settings.ShowOperableWindowShowLabel);
            if (settings.ShowOperableWindowPanelIndex)
            {
                DrawPanelIndex(entities);
            }

            foreach (var lite in metadata.Lites.Where(l => l.IsOperableWindow).SelectMany(l => l.OperableWindowLites))
            {
                GlassCutModification? glassListModification;
                // Only this elevation's modifications are considered, keyed by Key; ToDictionary
                // throws if two of them share a key. A match marks the lite's size label as
                // overridden.
                job.GlassListModifications.Where(mod => mod.ElevationId == metadata.ElevationId)
                .ToDictionary(mod => mod.Key).TryGetValue(lite.Key, out glassListModification);
                // X is the lite's centre including both glass bites: with X = 10, Width = 30 and
                // bites of 0.5 each, 10 + 31 / 2 gives 25.5.
                var pt = new Point3D(lite.X + (lite.Width + lite.LeftGlassBite + lite.RightGlassBite) / 2, lite.LiteRegion.GetMinY());
                var halfLite = (lite.LiteRegion.GetMaxY() - lite.LiteRegion.GetMinY()) / 2;
                // Labels hang off the vertical middle of the lite region: a region from Y 0 to 40
                // gives 20.
                var labelY = lite.LiteRegion.GetMinY() + halfLite;

                // With the setting false the location label is always drawn; with it true, only
                // when a glass product is assigned. No matching case means no label.
                switch (settings.ShowLocationForAssignedLitesOnly)
                {
                    case false:
                        AddLocationLabel(lite, pt.X, labelY, 2, entities, settings, isFraction);
                        break;
                    case true when GlassProduct != null:
                        {
                            AddLocationLabel(lite, pt.X, labelY, 2, entities, settings, isFraction);
                            break;
                        }
                }

                // With ShowDimensionsForAssignedLitesOnly set, sizes show only when a glass
                // product is assigned.
                switch (settings.ShowDimensionsForAssignedLitesOnly)
                {
                    case false:
                        AddDimensionLabel(lite, pt.X, labelY, 2, entities, lite.Width, lite.Height, glassListModification != null, settings, isFraction);
                        break;
                    case true when GlassProduct != null:
                        {
                            AddDimensionLabel(lite, pt.X, labelY, 2, entities, lite.Width, lite.Height, glassListModification != null, settings, isFraction);
                            break;
                        }
                }

                _ = lite.LitePoints;
                // The outline's layer depends on whether a glass product is assigned; its colour
                // follows the layer unless overridden below.
                LinearPath line = new LinearPath(lite.LiteRegion.GetOutline())
                {
                    LayerName = GlassProduct != null ? "WBP_AssignedGlass" : "WBP_OperableWindowGlass",
                    ColorMethod = colorMethodType.byLayer,
                };
                // Colour precedence: the product's DisplayColor first, then the colour mapped to
                // its GlassTypeId; if neither exists the colour stays by layer.
                if (settings.UseGlassTypeColorsForAssignedLites && GlassProduct != null)
                {
                    if (GlassProduct.DisplayColor.HasValue)
                    {
                        line.Color = GlassProduct.DisplayColor.Value;
                        line.ColorMethod = colorMethodType.byEntity;
                    }
                    else if (glassTypeColors.TryGetValue(GlassProduct.GlassTypeId, out var col))
                    {
                        line.Color = col;
                        line.ColorMethod = colorMethodType.byEntity;
                    }
                }
                // The hatch boundary is a copy of the outline's vertices moved to Z = -1; the
                // outline entity keeps its own vertices.
                LinearPath line2 = new LinearPath(line.Vertices.Select(vertex => new Point3D(vertex.X, vertex.Y, -1)).ToList());

                var patternName = PatternName(fillPattern, settings);
                // The transparent pattern draws only the outline, with no hatch entity.
                if (patternName != "OUTLINE")
                {
                    Hatch fill = new(patternName, line2, null)
                    {
                        LayerName = GlassProduct != null ? "WBP_AssignedGlass" : "WBP_OperableWindowGlass",
                        ColorMethod = colorMethodType.byLayer,
                        EntityData = this,
                    };
                    if (settings.UseGlassTypeColorsForAssignedLites && GlassProduct != null)
                    {
                        if (GlassProduct.DisplayColor.HasValue)
                        {
                            fill.Color = GlassProduct.DisplayColor.Value;
                            fill.ColorMethod = colorMethodType.byEntity;
                        }
                        else if (glassTypeColors.TryGetValue(GlassProduct.GlassTypeId, out var col))
                        {
                            fill.Color = col;
                            fill.ColorMethod = colorMethodType.byEntity;
                        }
                    }
                    entities.Add(fill);
                }
                // The outline is added after its hatch, so in list order each lite's outline
                // follows its fill.
                entities.Add(line);
            }
        }

        /// <summary>
        /// The size text starts at the lite's left X and sits 2.5 below the middle line, while the
        /// location label sits 2.5 above it.
        /// </summary>
        private void AddDimensionLabel(MetaLite lite, double labelX, double labelY, double letterLength, IList<Entity> entities, double width, double height, bool isOverriden, RoamingDrawingSettings settings, bool isFraction)
        {
            letterLength = 1.15;
            double yOffset = 2.5;

            var dimensionLabelY = labelY - yOffset;
            var textStart = lite.X;
            WidthAndHeightDimensionLabel(width, height, entities, textStart, dimensionLabelY, isOverriden, isFraction, settings);
        }

        /// <summary>
        /// The fraction denominator comes from the effective glass rounding, always with isMetric
        /// false. Decimal and Fraction both go through Fract.MakeFraction with that denominator,
        /// Metric uses plain ToString, and any other format throws ArgumentOutOfRangeException.
        /// </summary>
        private static string FormatPaneLength(double value, RoamingDrawingSettings settings)
        {
            var eff = DimensionDisplayRounding.EffectiveGlassRounding(
                settings.DimensionRounding,
                settings.ApplyDimensionRoundingToGlassLites);
            short denom = DimensionDisplayRounding.GetFractionDenominator(
                eff,
                isMetric: false); 

            return settings.DimensionFormat switch
            {
                DimensionFormat.Decimal => Fract.MakeFraction(value, false, denom),
                DimensionFormat.Fraction => Fract.MakeFraction(value, false, denom),
                DimensionFormat.Metric => value.ToString(),
                _ => throw new ArgumentOutOfRangeException(nameof(settings), settings.DimensionFormat, null)
            };
        }

        private void WidthAndHeightDimensionLabel(double width, double height, IList<Entity> entities, double textStart, double dimensionLabelY, bool isOverriden, bool isFraction, RoamingDrawingSettings settings)
        {
            int eff = DimensionDisplayRounding.GetGlassLabelPrecision(
                settings.DimensionRounding,
                isMetric: false,
                settings.ApplyDimensionRoundingToGlassLites);

            // Each size is rounded to precision 6 first and then to the glass-label precision
            // taken from the settings.
            var rw = MathEx.RoundToPrecision(MathEx.RoundToPrecision(width, 6, false), eff, false);
            var rh = MathEx.RoundToPrecision(MathEx.RoundToPrecision(height, 6, false), eff, false);
            var wtext = FormatPaneLength(rw, settings);
            var htext = FormatPaneLength(rh, settings);

            string text = wtext + " X " + htext;
            string multiLineText = wtext + " \r\n X \r\n " + htext;
            string label;
            // Rounded widths under 20 get a stacked three-line "w / X / h" label, so 18 stacks
            // while 36 stays on one line.
            if (rw < 20)
            {
                label = multiLineText;
            }
            else
            {
                label = text;
            }
            // The rounded width is the text box width, with wrapping on and bottom-right alignment
            // at the start point.
            var t = new MultilineText(textStart, dimensionLabelY, label, rw, 2, 3)
            {
                Wrap = true,
                Alignment = Text.alignmentType.BottomRight,
                LayerName = "WBP_GlassDimensions",
            };

            var nrw = MathEx.RoundToPrecision(MathEx.RoundToPrecision(width, 6, false), 4, false);
            var nrh = MathEx.RoundToPrecision(MathEx.RoundToPrecision(height, 6, false), 4, false);
            // The flag is set when display rounding gives a different value from rounding to
            // precision 4. Either that or a glass list modification paints the text in
            // OverriddenDimensionColor.
            var flag = !MathEx.AreApproximatelySame(rw, nrw) || !MathEx.AreApproximatelySame(rh, nrh);
            if (isOverriden || flag)
            {
                t.ColorMethod = colorMethodType.byEntity;
                t.Color = settings.OverriddenDimensionColor;
            }

            entities.Add(t);
        }

        private void AddLocationLabel(MetaLite lite, double labelX, double labelY, double letterLength, IList<Entity> entities, RoamingDrawingSettings settings, bool isFraction)
        {
            double yOffset = 2.5;
            // The label is centred on labelX using letterLength per character: six characters at
            // the 2 passed by DrawGlass give a half-width of 6, so text starts 6 left of centre.
            double halfBoxWidth = lite.LocationLabel.Count() * letterLength / 2;

            var startpt = new Point3D(labelX, labelY + yOffset);

            var t = new Text(startpt.X - halfBoxWidth, startpt.Y, lite.LocationLabel, 3)
            {
                LayerName = "WBP_GlassLocations",
            };
            entities.Add(t);
        }

        /// <summary>
        /// Position and side for one direction arrow; Draw turns each into a rotated
        /// "WBP_DirectionArrowBlock" reference.
        /// </summary>
        public class DirectionArrowMetadata
        {
            public DirectionArrowMetadata(Point3D location, Side direction)
            {
                Location = location;
                Direction = direction;
            }
            public Point3D Location { get; set; }
            public Side Direction { get; set; }
        }
    }
}
