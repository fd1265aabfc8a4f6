/*
 * Turns elevation metadata into one flat list of Eyeshot entities for an elevation drawing.
 * GenerateDrawing first checks the settings and stores per-call state through Setup. It then runs
 * a fixed series of Draw steps, each appending entities to the same list, and last removes
 * LinearPaths left with no vertices. The steps in this file hatch and outline opening-infill and
 * caulk regions, clip muntin bars to each lite's region, lay out text and leader annotations, and
 * pass operable windows to their own Draw and DrawGlass methods. DebugVisuals recolours metadata
 * entities and places them on the DEBUG layer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Region = devDept.Eyeshot.Entities.Region;

using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;

namespace FendeVio.Core.Drawing
{
    /// <summary>
    /// Service for generating elevation drawings from metadata
    /// </summary>
    public partial class DrawingService
    {
        /// <summary>
        /// Layer that DebugVisuals puts every entity on, whether metadata region, circle, line or
        /// index label.
        /// </summary>
        private const string DEBUG_LAYER = "DEBUG";
        private const string DIMENSION_ARROW_BLOCK_NAME = "DimensionSlash";
        private const string STANDARD_DIMENSION_STYLE_NAME = "StandardDimStyle";
        private const double GAP_BETWEEN_ELEVATION_AND_DIMENSIONS = 2.0;
        private const double INITIAL_DIMENSION_STEP = 10.0;
        private const double DIMENSION_STEP_SPACING = 11.0;
        private const double DIMENSION_SCALE_X = 1.0;
        private const double DIMENSION_SCALE_Y = 1.0;
        private const double DIMENSION_TEXT_HEIGHT = 2.5;
        private bool isMetric;
        private bool isFraction;
        private DimensionLayout _dimensionLayout;
        private RoamingDrawingSettings _settings;
        private bool drawingForExport;
        private bool _exportInvisibleLayers;
        /// <summary>
        /// Width or height of a DLO (daylight opening) below which its text is shrunk.
        /// </summary>
        private const double DLO_SIZE_THRESHOLD_FOR_FONT_SHRINKING = 12.0;
        private double _doorPlanLowestY;
        private HandingConvention _handingConvention;

        /// <summary>
        /// Generate a drawing (entities) from elevation metadata and job information
        /// </summary>
        public IList<Entity> GenerateDrawing(
            ElevationMetadata metadata,
            bool isMetric,
            Job job,
            RoamingDrawingSettings settings,
            Dictionary<string, Color> glassTypeColors = null,
            bool forExport = false,
            HandingConvention handingConvention = HandingConvention.NoPreference,
            bool exportInvisibleLayers = false)
        {
            // Settings are checked before Setup runs, so a null value never reaches the per-call
            // fields that later steps read through _settings.
            if (settings == null)
            {
                throw new ArgumentNullException(nameof(settings),
                    "Drawing settings must be provided to generate a drawing.");
            }

            // Setup has to run before any Draw step, because those steps read isMetric, _settings
            // and the glass colour map rather than taking them as arguments.
            Setup(metadata, isMetric, settings, glassTypeColors, forExport, handingConvention, exportInvisibleLayers);
            // Every step appends to this one list, so entity order in the result follows the call
            // order below: notes and infill first, caulk last.
            var entities = new List<Entity>();

            
            DrawNotes(entities, metadata, job);
            DrawOpeningInfills(entities, metadata);


            
            AlternateOrExcludedHorizontalFragments(entities, metadata);
            AlternateOrExlcudedVerticalFragments(entities, metadata);

            DrawStopsAndAdapters(entities, metadata);
            
            
            DrawHeadReceptor(entities, metadata);
            DrawSillReceptor(entities, metadata);
            DrawFaceCovers(entities, metadata);

            DrawPressurePlate(entities, metadata);
            DrawVerticals(entities, metadata);
            DrawPanelHorizontalFragments(entities, metadata);
            DrawSubFramesAndDoorLeaves(entities, metadata);

            DrawDoorPlanViews(entities, metadata);

            DrawDimensions(entities, metadata);
            DrawPanelNumbers(entities, metadata);

            DrawOperableWindows(entities, metadata, job);
            DrawGlass(entities, metadata, job);
            DrawOperableWindowsGlass(entities, metadata, job);
            DrawGlassMuntins(entities, metadata);
            
            DrawEntranceDescriptions(entities, metadata);
            AddFramingSystemDetails(entities, metadata, job);
            DrawCaulk(entities, metadata);

            // Runs last so it also catches empty LinearPaths that any earlier step produced.
            RemoveZeroVerticeEntities(entities, metadata, job);
            return entities;
        }

        

        private void DrawOpeningInfills(List<Entity> entities, ElevationMetadata metadata)
        {
            // With no infill regions nothing is added, not even an empty hatch.
            if (metadata.OpeningInfillRegions.Count == 0)
            {
                return;
            }

            // Hatch patterns are scaled by 25.4, the number of millimetres in an inch, when the
            // drawing is metric; otherwise they are used at scale 1.
            float patternScale = isMetric ? 25.4f : 1.0f;
            foreach (var infill in metadata.OpeningInfillRegions)
            {
                var hatchPattern = FillPatternName.For(infill.Fill);
                // A fill with no hatch pattern name is skipped entirely, so neither its hatch nor
                // its outline contours are drawn.
                if (hatchPattern is null)
                {
                    continue;
                }

                // The hatch is built from the region's own contour list, so its boundary matches
                // the outlines added below.
                var hatch = new Hatch(hatchPattern, infill.Region.ContourList, Plane.XY)
                {
                    LayerName = "WBP_Infill",
                    ColorMethod = colorMethodType.byLayer,
                    PatternScale = patternScale,
                };
                entities.Add(hatch);

                foreach (var contour in infill.Region.ContourList)
                {
                    // Only LinearPath and CompositeCurve contours get an outline; any other
                    // contour type is left out silently.
                    switch (contour)
                    {
                        case LinearPath linearPath:
                            // The existing LinearPath from the region is restyled and added as it
                            // is, not copied.
                            linearPath.LayerName = "WBP_Infill";
                            linearPath.ColorMethod = colorMethodType.byLayer;
                            entities.Add(linearPath);
                            break;
                        case CompositeCurve compositeCurve:
                            // A CompositeCurve is tessellated with a 0.01 tolerance, and its
                            // vertices are then copied into a new LinearPath, so the drawing gets
                            // a polyline approximation of the curve.
                            compositeCurve.Regen(0.01);
                            var clipPath = new LinearPath(compositeCurve.Vertices)
                            {
                                LayerName = "WBP_Infill",
                                ColorMethod = colorMethodType.byLayer,
                            };
                            entities.Add(clipPath);
                            break;
                    }
                }
            }
        }

        private void DrawOperableWindowsGlass(List<Entity> entities, ElevationMetadata metadata, Job job)
        {
            foreach (var window in metadata.OperableWindows)
            {
                // Glass drawing is handed to each operable window, together with the fraction flag
                // and the glass-type colour map, so colours and labels follow that window's own
                // logic.
                window.DrawGlass(entities, metadata, job, _settings, isFraction, _glassTypeColors);
            }
        }

        private void DrawGlassMuntins(
            IList<Entity> entities,
            ElevationMetadata metadata)
        {
            foreach (var lite in metadata.Lites)
            {
                // An operable-window lite is drawn through its inner OperableWindowLites and never
                // as a whole, so muntins fall inside each sash lite.
                if (lite.IsOperableWindow)
                {
                    foreach (var windowLite in lite.OperableWindowLites)
                    {
                        DrawLiteMuntins(entities, metadata, windowLite);
                    }
                }
                else
                {
                    DrawLiteMuntins(entities, metadata, lite);
                }
            }
        }

        private void DrawLiteMuntins(
            IList<Entity> entities,
            ElevationMetadata metadata,
            MetaLite lite)
        {
            // A lite with no region has nothing to clip bars against, so no muntins are drawn for
            // it.
            var liteRegion = lite.LiteRegion;
            if (liteRegion == null)
            {
                return;
            }

            var product = lite.GlassProduct;
            // The lite's own GlassProduct comes first; only when it is null and the lite has a
            // ProductId is the first JobGlass entry with that Id used instead.
            if (product == null && !string.IsNullOrEmpty(lite.ProductId))
            {
                product = metadata.JobGlass.FirstOrDefault(jg => jg.Id == lite.ProductId);
            }

            var muntinSettings = product?.Muntins;
            // A missing product, missing muntin settings or settings with no drawable muntins all
            // end here quietly.
            if (muntinSettings == null || !muntinSettings.HasDrawableMuntins)
            {
                return;
            }

            // Bar spans are offsets from the lite's bounding-box corner, so the minimum X and Y
            // are added to each span origin below.
            var liteMinX = liteRegion.GetMinX();
            var liteMinY = liteRegion.GetMinY();
            var liteWidth = liteRegion.BoxSize.X;
            var liteHeight = liteRegion.BoxSize.Y;

            var verticalBarSpans = muntinSettings.GetVerticalBarSpans(liteWidth);
            foreach (var bar in verticalBarSpans)
            {
                // Each vertical bar runs the whole bounding-box height from the bottom edge of the
                // lite; clipping to the region shapes it later.
                DrawMuntinBar(
                    entities,
                    liteRegion,
                    liteMinX + bar.Origin,
                    liteMinY,
                    bar.Thickness,
                    liteHeight);
            }

            // Horizontal bars are drawn only in the gaps between vertical bars, so the two
            // directions never overlap and the solid hatches don't stack.
            var verticalGaps = GlassMuntinSettings.GetGapsBetweenBars(liteWidth, verticalBarSpans);

            var horizontalBarSpans = muntinSettings.GetHorizontalBarSpans(liteHeight);
            foreach (var horizontalBar in horizontalBarSpans)
            {
                // For each horizontal bar and each gap one piece is drawn, so three horizontal
                // bars and two gaps request six pieces.
                foreach (var verticalBar in verticalGaps)
                {
                    DrawMuntinBar(
                        entities,
                        liteRegion,
                        liteMinX + verticalBar.Origin,
                        liteMinY + horizontalBar.Origin,
                        verticalBar.Thickness,
                        horizontalBar.Thickness);
                }
            }
        }

        private static void DrawMuntinBar(
            IList<Entity> entities,
            Region liteRegion,
            double x,
            double y,
            double width,
            double height)
        {

            // A zero or negative width or height, such as a gap of no size between two touching
            // bars, produces no entity.
            if (width <= 0 || height <= 0)
            {
                return;
            }

            var p0 = new Point3D(x, y);
            var p1 = new Point3D(x + width, y);
            var p2 = new Point3D(x + width, y + height);
            var p3 = new Point3D(x, y + height);

            // The rectangle is closed by repeating a clone of the first corner, so the path's
            // first and last vertices are separate Point3D objects.
            var barPath = new LinearPath(new[]
            {
                p0,
                p1,
                p2,
                p3,
                (Point3D)p0.Clone()
            });

            var barRegion = new Region(barPath);
            // Intersecting with the lite region trims the bar to the lite's real outline, so a
            // lite that isn't rectangular gets bars cut to its shape and not to its bounding box.
            var intersected = Region.Intersection(liteRegion, barRegion);
            if (intersected == null || intersected.Length == 0)
            {
                return;
            }

            // The intersection can yield several pieces; each gets its own solid hatch and
            // outline, and null entries are skipped.
            foreach (var region in intersected)
            {
                if (region == null)
                {
                    continue;
                }

                // Outline and hatch both go on WBP_Muntin; the hatch is added before the outline,
                // so in the list the outline follows its fill.
                var pathOut = new LinearPath(region.GetOutline());
                pathOut.LayerName = "WBP_Muntin";
                var solidHatch = new Hatch(
                    "SOLID",
                    pathOut,
                    Plane.XY);
                solidHatch.LayerName = "WBP_Muntin";
                entities.Add(solidHatch);
                entities.Add(pathOut);
            }
        }

        private void RemoveZeroVerticeEntities(List<Entity> entities, ElevationMetadata metadata, Job job)
        {
            // Only LinearPaths with zero vertices are removed; every other entity type stays,
            // whatever its vertex count.
            entities.RemoveAll(e => e is LinearPath && e.Vertices.Count() == 0);
        }

        private void DrawOperableWindows(List<Entity> entities, ElevationMetadata metadata, Job job)
        {
            foreach (var window in metadata.OperableWindows)
            {
                // Each operable window draws its own frame entities into the shared list from the
                // settings; its glass is added later, in DrawOperableWindowsGlass.
                window.Draw(entities, _settings);
            }
        }

        private void DrawNotes(List<Entity> entities, ElevationMetadata metadata, Job job)
        {
            // Annotations are drawn only when the settings enable them; after that, a missing
            // elevation list, no elevation matching the metadata's ElevationId, or a null
            // annotation list each return without adding anything.
            if (!_settings.ShowAnnotations)
            {
                return;
            }

            if (job.Elevations == null)
            {
                return;
            }

            var thisElevation = job.Elevations.FirstOrDefault(e => e.Id == metadata.ElevationId);
            if (thisElevation == null)
            {
                return;
            }

            if (thisElevation.Annotations == null)
            {
                return;
            }

            foreach (var annotation in thisElevation.Annotations)
            {
                if (annotation == null) continue;

                // An annotation with no colour set (Color.Empty) is drawn in white.
                var color = annotation.Color == Color.Empty ? Color.White : annotation.Color;

                // Only text and leader annotations that have a Note are drawn; other annotation
                // types and null notes add nothing.
                if (annotation is TextAnnotation ta && ta.Note != null)
                {
                    // The line-spacing argument is one more than the font size, for example 4 for
                    // a font size of 3.
                    var textEntity = new MultilineText(
                        new Point3D(annotation.OriginX, annotation.OriginY),
                        ta.Note,
                        0d,
                        ta.FontSize,
                        ta.FontSize + 1)
                    {
                        Color = ta.IsRed == true ? Color.Red : color,
                        ColorMethod = colorMethodType.byEntity,
                        Alignment = devDept.Eyeshot.Entities.Text.alignmentType.BottomLeft,
                        EntityData = annotation,
                        LayerName = "WBP_Note",
                    };
                    entities.Add(textEntity);
                }
                else if (annotation is LeaderAnnotation la && la.Note != null)
                {
                    // A leader annotation without points is drawn as plain text, anchored
                    // middle-left at its origin.
                    if (la.LeaderPoints == null || la.LeaderPoints.Count == 0)
                    {
                        var textEntity = new MultilineText(
                         new Point3D(annotation.OriginX, annotation.OriginY),
                         la.Note,
                         0d,
                         la.FontSize,
                         la.FontSize + 1)
                        {
                            Color = la.IsRed == true ? Color.Red : color,
                            ColorMethod = colorMethodType.byEntity,
                            Alignment = devDept.Eyeshot.Entities.Text.alignmentType.MiddleLeft,
                            EntityData = annotation,
                            LayerName = "WBP_Note",
                        };
                        entities.Add(textEntity);
                    }
                    else
                    {
                        // Leader points are raised to Z = 1 while the text stays at Z = 0.
                        var leaderPointsThatAreLast = la.LeaderPoints.Select(p => new Point3D(p.Item1, p.Item2, 1)).ToArray();

                        // The side chosen from the leader path decides the anchor: Right anchors
                        // the text middle-right at the origin, and any other result anchors it
                        // middle-left.
                        var sideOfTextToBe = GetSideOfLeaderWhereTextShouldBe(new LinearPath(leaderPointsThatAreLast));

                        var textEntity = new MultilineText(
                            new Point3D(annotation.OriginX, annotation.OriginY),
                            la.Note,
                            0d,
                            la.FontSize,
                            la.FontSize + 1)
                        {
                            Color = la.IsRed == true ? Color.Red : color,
                            ColorMethod = colorMethodType.byEntity,
                            Alignment = sideOfTextToBe == Side.Right ? devDept.Eyeshot.Entities.Text.alignmentType.MiddleRight : devDept.Eyeshot.Entities.Text.alignmentType.MiddleLeft,
                            EntityData = annotation,
                            LayerName = "WBP_Note",
                        };
                        entities.Add(textEntity);

                        // The leader and its text share colour, layer and EntityData, and both
                        // refer to the same source annotation object.
                        var leaderEntity = new Leader(Plane.XY, leaderPointsThatAreLast)
                        {
                            ColorMethod = devDept.Eyeshot.Entities.colorMethodType.byEntity,
                            Color = la.IsRed == true ? Color.Red : color,
                            LayerName = "WBP_Note",
                            LineWeight = 1,
                            ArrowheadSize = 3,
                            EntityData = annotation
                        };
                        entities.Add(leaderEntity);
                    }
                }
            }
        }

        private void DebugVisuals(List<Entity> entities, ElevationMetadata metadata)
        {

            // Every debug entity goes through this helper, so all of them end up on DEBUG_LAYER.
            void AddDebugEntity(Entity entity)
            {
                entity.LayerName = DEBUG_LAYER;
                entities.Add(entity);
            }

            // These regions are coloured solid yellow by entity. Their colour is set on the
            // objects held by the metadata, so other code that holds the same objects sees the
            // change.
            for (int i = 0; i < metadata.BuggedRegions.Count; i++)
            {
                var region = metadata.BuggedRegions[i].Region;
                region.Color = Color.Yellow;
                region.ColorMethod = colorMethodType.byEntity;

                // Add the region to the entities
                AddDebugEntity(region);
            }
            // Each element of ER is tinted yellow with alpha 80, so overlapping regions remain
            // visible.
            for (int i = 0; i < metadata.ER.Count; i++)
            {
                var region = metadata.ER[i];
                region.Color = Color.FromArgb(80, 255, 255, 0);  // Semi-transparent yellow
                region.ColorMethod = colorMethodType.byEntity;

                // Add the region to the entities
                AddDebugEntity(region);

                if (region.Vertices != null)
                {
                    foreach (var vertex in region.Vertices)
                    {
                    }
                }

                // Optional: Add a text label for debugging
                try
                {
                    Point3D areaCenter;
                    region.GetArea(out areaCenter);
                    AddDebugEntity(new Text(areaCenter.X, areaCenter.Y, (i + 1).ToString(), 1)
                    {
                        Color = Color.White,
                        ColorMethod = colorMethodType.byEntity
                    });
                }
                catch { }
            }

            // Visual the ER2 in Orange
            for (int i = 0; i < metadata.ER2.Count; i++)
            {
                var region = metadata.ER2[i];
                region.Color = Color.FromArgb(80, 255, 165, 0);  // Semi-transparent orange
                region.ColorMethod = colorMethodType.byEntity;

                // Add the region to the entities
                AddDebugEntity(region);

                if (region.Vertices != null)
                {
                    foreach (var vertex in region.Vertices)
                    {
                    }
                }

                // Optional: Add a text label for debugging
                try
                {
                    Point3D areaCenter;
                    region.GetArea(out areaCenter);
                    AddDebugEntity(new Text(areaCenter.X, areaCenter.Y, (i + 1).ToString(), 1)
                    {
                        Color = Color.White,
                        ColorMethod = colorMethodType.byEntity
                    });
                }
                catch { }
            }

            // Visual the ER3 in Red
            for (int i = 0; i < metadata.ER3.Count; i++)
            {
                var region = metadata.ER3[i];
                region.Color = Color.FromArgb(80, 255, 0, 0);  // Semi-transparent red
                region.ColorMethod = colorMethodType.byEntity;

                // Add the region to the entities
                AddDebugEntity(region);

                if (region.Vertices != null)
                {
                    foreach (var vertex in region.Vertices)
                    {
                    }
                }

                // Optional: Add a text label for debugging
                try
                {
                    Point3D areaCenter;
                    region.GetArea(out areaCenter);
                    AddDebugEntity(new Text(areaCenter.X, areaCenter.Y, (i + 1).ToString(), 1)
                    {
                        Color = Color.White,
                        ColorMethod = colorMethodType.byEntity
                    });
                }
                catch { }
            }

            // Visualize circles
            foreach (var circle in metadata.EC2)
            {
                // The label is whatever IndexOf returns for the circle, so if two entries compare
                // equal, both show the first one's index.
                var index = metadata.EC2.IndexOf(circle);
                var label = index.ToString();
                double elevation = circle.Center.Y;  // Default: No offset found

                circle.Color = Color.Green;
                circle.ColorMethod = colorMethodType.byEntity;
                circle.LineWeight = 2;
                circle.LineWeightMethod = colorMethodType.byEntity;

                // Add the debug circle and text with the offset in Y
                AddDebugEntity(circle);
                AddDebugEntity(new Text(circle.Center.X, elevation, label, 0.1)
                {
                    Color = circle.Color,
                    ColorMethod = colorMethodType.byEntity,
                });
            }

            // These two sets track centres already seen, so circles that share a centre get labels
            // offset upward that don't overlap.
            HashSet<Point3D> previousCenters = new HashSet<Point3D>();
            HashSet<Point3D> centersWithLabel = new HashSet<Point3D>();
            foreach (var circle in metadata.EC)
            {
                bool hasASoulmate = previousCenters.Contains(circle.Center);
                bool soulmateFindsBlocks = centersWithLabel.Contains(circle.Center);
                var index = metadata.EC.IndexOf(circle);
                var label = index.ToString();
                double elevation = circle.Center.Y;

                // The second-seen set is checked first. The first circle at a centre is yellow,
                // the second is orange with its label 0.5 higher and one dot added, and the third
                // and any after it are red with the label 1.0 higher and two dots added.
                if (soulmateFindsBlocks)
                {
                    circle.Color = Color.Red;
                    elevation += 1.0; // Offset for doubly overlapping
                    label += "..";
                }
                else if (hasASoulmate)
                {
                    circle.Color = Color.Orange;
                    elevation += 0.5; // Offset for partially overlapping
                    label += ".";
                    // The centre is recorded here only on its second occurrence, which is what
                    // sends the third circle at that centre down the red branch.
                    centersWithLabel.Add(circle.Center);
                }
                else
                {
                    circle.Color = Color.Yellow;
                }

                circle.ColorMethod = colorMethodType.byEntity;
                circle.LineWeight = 2;
                circle.LineWeightMethod = colorMethodType.byEntity;

                // Add the debug circle and text with the offset in Y
                AddDebugEntity(circle);
                AddDebugEntity(new Text(circle.Center.X, elevation, label, 0.1)
                {
                    Color = circle.Color,
                    ColorMethod = colorMethodType.byEntity,
                });

                // The centre is recorded after the label is placed, so a circle is never compared
                // with itself.
                previousCenters.Add(circle.Center);
            }


            // Each EL line is drawn red with line weight 2.
            foreach (var line in metadata.EL)
            {
                line.ColorMethod = colorMethodType.byEntity;
                line.Color = Color.Red;  // Distinguish from circles
                line.LineWeight = 2;
                line.LineWeightMethod = colorMethodType.byEntity;
                AddDebugEntity(line);
            }

            // ELP lines are drawn blue with line weight 10, which sets them apart from the EL
            // lines.
            foreach (var line in metadata.ELP)
            {
                line.ColorMethod = colorMethodType.byEntity;
                line.Color = Color.Blue;
                line.LineWeight = 10;
                line.LineWeightMethod = colorMethodType.byEntity;
                AddDebugEntity(line);
            }
        }

        private void DrawCaulk(List<Entity> entities, ElevationMetadata metadata)
        {
            if (metadata.CaulkRegions.Count > 0)
            {
                foreach (var caulk in metadata.CaulkRegions)
                {
                    // Caulk uses one fixed pattern name, scaled by 25.4 for metric drawings as the
                    // infill is.
                    Hatch caulkHatch = new Hatch("CrossHatchSmallPattern", caulk.ContourList, Plane.XY);
                    caulkHatch.Color = Color.White;
                    caulkHatch.LayerName = "WBP_Caulk";
                    // With the byLayer colour method, the hatch and outlines are shown in the
                    // WBP_Caulk layer's colour, not in the white set on the entity.
                    caulkHatch.ColorMethod = colorMethodType.byLayer;
                    caulkHatch.PatternScale = isMetric ? 25.4f : 1.0f;
                    entities.Add(caulkHatch);

                    // Outlines follow the same rule as the infill: LinearPaths are restyled and
                    // added as they are, CompositeCurves are tessellated at 0.01 into new
                    // LinearPaths, and other contour types are skipped.
                    foreach (var c in caulk.ContourList)
                    {
                        if (c is LinearPath)
                        {
                            var lp = ((LinearPath)c);
                            lp.Color = Color.White;
                            lp.LayerName = "WBP_Caulk";
                            lp.ColorMethod = colorMethodType.byLayer;
                            entities.Add(lp);
                        }
                        else if (c is CompositeCurve)
                        {
                            var cc = (CompositeCurve)c;
                            cc.Regen(0.01);
                            var curve = new LinearPath(cc.Vertices);
                            curve.Color = Color.White;
                            curve.LayerName = "WBP_Caulk";
                            curve.ColorMethod = colorMethodType.byLayer;
                            entities.Add(curve);
                        }
                    }
                }
            }
        }
    }   
}
