/*
 * Turns elevation metadata into drawing entities, each appended to a list the caller passes in and
 * placed on a named layer. Horizontal back-member fragments come in two passes: alternated or
 * excluded horizontals get the matching style, and the rest are drawn plain. Face covers and
 * pressure plates come from the horizontal rows' runs and from the verticals. Entrances add
 * subframes, leaves and door plan views, and the plan views also update the shared
 * _doorPlanLowestY field. Glass runs from DrawGlass, which resolves a cut modification per lite,
 * to DrawIndividualGlass, which adds the labels, reflection block and hatch, and then to
 * AddDimensionLabel.
 */
namespace FendeVio.Core.Drawing
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using Metadata.Generators;
    using Metadata;
    using Models;
    using Models.Assemblies;
    using Point2D = devDept.Geometry.Point2D;

    public partial class DrawingService
    {
        /// <summary>
        /// Draws back-member fragments only for horizontals that are alternated or excluded.
        /// Distinct drops repeats of a horizontal gathered from several panels, which would
        /// otherwise add its fragments twice.
        /// </summary>
        private void AlternateOrExcludedHorizontalFragments(List<Entity> entities, ElevationMetadata metadata)
        {
            // The layer is chosen once for the whole elevation. A null framing system gives
            // "WBP_Frame", because the null-conditional result is null and null is not equal to
            // true.
            string horizontalLayer = metadata.FramingSystem?.HasFaceCovers == true || metadata.FramingSystem?.HasPressurePlates == true ? "WBP_BackMember" : "WBP_Frame";
            foreach (var horizontal in
                         metadata.Panels.SelectMany(p => p.Horizontals).Where(h => h.IsAlternated || h.IsExcluded).Distinct()
                             .ToList())
            {
                // Concealed horizontals draw both their revealed fragments and their hidden
                // fragments; other horizontals draw only BackMemberFragments.
                if (horizontal.FragmentsAreConcealed)
                {
                    foreach (var fragment in horizontal.BackMemberRevealedFragments)
                    {
                        // A Region is turned into a new LinearPath from its outline; without one,
                        // the fragment's own Path object is restyled and added as it is, not a
                        // copy. A fragment with neither is skipped.
                        var concealedRegion = fragment.Region != null ? new LinearPath(fragment.Region.GetOutline()) : fragment.Path; // back member revealed, so region or path should be != null
                        if (concealedRegion != null) //Should not happen
                        {
                            concealedRegion.LayerName = horizontalLayer;
                            // Because of else-if, a horizontal that is both alternated and
                            // excluded gets only the alternate style.
                            if (horizontal.IsAlternated)
                            {
                                ApplyAlternateStyle(concealedRegion);
                            }
                            else if (horizontal.IsExcluded)
                            {
                                ApplyExcludeStyle(concealedRegion);
                            }
                            entities.Add(concealedRegion);
                        }
                    }
                    foreach (var concealedFragment in horizontal.BackMemberFragments) //Back member fragments hidden under frame restored back with path drawn back member layer
                    {
                        var concealedBackMember = concealedFragment.Region != null ? new LinearPath(concealedFragment.Region.GetOutline()) : concealedFragment.Path; // back member revealed, so region or path should be != null
                        if (concealedBackMember != null) //Should not happen
                        {
                            // Hidden fragments are not given horizontalLayer here; they keep
                            // whatever layer they carry after PlaceConcealedBackMemberPath.
                            PlaceConcealedBackMemberPath(concealedBackMember); //Draw over frame area so we can see them
                            if (horizontal.IsAlternated)
                            {
                                ApplyAlternateStyle(concealedBackMember);
                            }
                            else if (horizontal.IsExcluded)
                            {
                                ApplyExcludeStyle(concealedBackMember);
                            }
                            entities.Add(concealedBackMember);
                        }
                    }
                }
                else
                {
                    foreach (var fragment in horizontal.BackMemberFragments)
                    {
                        var backMemberRegion = fragment.Region != null ? new LinearPath(fragment.Region.GetOutline()) : fragment.Path; // back member revealed, so region or path should be != null
                        if (backMemberRegion != null) //Should not happen
                        {
                            backMemberRegion.LayerName = horizontalLayer;
                            if (horizontal.IsAlternated)
                            {
                                ApplyAlternateStyle(backMemberRegion);
                            }
                            else if (horizontal.IsExcluded)
                            {
                                ApplyExcludeStyle(backMemberRegion);
                            }
                            entities.Add(backMemberRegion);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles every horizontal the alternated/excluded pass skips, so each horizontal is drawn
        /// by exactly one of the two methods, here with no style applied.
        /// </summary>
        private void DrawPanelHorizontalFragments(List<Entity> entities, ElevationMetadata metadata)
        {
            foreach (var horizontal in metadata.Panels.SelectMany(p => p.Horizontals).Where(h => !h.IsAlternated && !h.IsExcluded).Distinct().ToList())
            {
                // The layer is chosen per horizontal because an SSG assembly also selects the
                // back-member layer. For example, with no face covers or pressure plates but an
                // SSG FramingSystemAssembly, the result is "WBP_BackMember". An assembly of
                // another type casts to null and gives "WBP_Frame".
                string horizontalLayer = metadata.FramingSystem?.HasFaceCovers == true || metadata.FramingSystem?.HasPressurePlates == true || (horizontal.Assembly as FramingSystemAssembly)?.IsSsg == true ? "WBP_BackMember" : "WBP_Frame";
                if (horizontal.FragmentsAreConcealed)
                {
                    foreach (var fragment in horizontal.BackMemberRevealedFragments)
                    {
                        var concealedRegion = fragment.Region != null ? new LinearPath(fragment.Region.GetOutline()) : fragment.Path; // back member revealed, so region or path should be != null
                        if (concealedRegion != null) //Should not happen
                        {
                            concealedRegion.LayerName = horizontalLayer;
                            entities.Add(concealedRegion);
                        }
                    }
                    foreach (var concealedFragment in horizontal.BackMemberFragments) //Back member fragments hidden under frame restored back with path drawn back member layer
                    {
                        var concealedBackMember = concealedFragment.Region != null ? new LinearPath(concealedFragment.Region.GetOutline()) : concealedFragment.Path; // back member revealed, so region or path should be != null
                        if (concealedBackMember != null) //Should not happen
                        {
                            PlaceConcealedBackMemberPath(concealedBackMember); //Draw over frame area so we can see them
                            entities.Add(concealedBackMember);
                        }
                    }
                }
                else
                {
                    foreach (var fragment in horizontal.BackMemberFragments)
                    {
                        var backMemberRegion = fragment.Region != null ? new LinearPath(fragment.Region.GetOutline()) : fragment.Path;
                        if (backMemberRegion != null) //Should not happen
                        {
                            backMemberRegion.LayerName = horizontalLayer;
                            entities.Add(backMemberRegion);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Returns at once unless a framing system exists and has face covers. It then draws run
        /// fragments from each horizontal row and the face-cover fragments of each non-SSG
        /// vertical.
        /// </summary>
        private void DrawFaceCovers(List<Entity> entities, ElevationMetadata metadata)
        {
            if (metadata.FramingSystem == null)
            {
                return;
            }
            if (!metadata.FramingSystem.HasFaceCovers)
            {
                return;
            }
            foreach (var elevationRow in metadata.HorizontalRows)
            {
                foreach (var faceCoverRun in elevationRow.FaceCoverRuns)
                {
                    foreach (var fragment in faceCoverRun.Fragments)
                    {
                        // Run fragments without a Region are skipped rather than drawn.
                        if (fragment.Region == null)
                        {
                            continue;
                        }
                        var faceCoverRegion = new LinearPath(fragment.Region.GetOutline());
                        faceCoverRegion.LayerName = "WBP_FaceCovers";
                        entities.Add(faceCoverRegion);
                    }
                }
            }
            foreach (var vertical in metadata.Verticals)
            {
                var fsa = vertical.Assembly as FramingSystemAssembly;
                // SSG verticals are skipped so their face covers are not drawn a second time on
                // top of the vertical fragments.
                if (fsa != null && fsa.IsSsg) //In SSG, the face cover is drawn as part of the vertical fragments already taken into account
                {
                    continue;
                }
                foreach (var fragment in vertical.FaceCoverFragments)
                {
                    var faceCoverRegion = new LinearPath(fragment.Region.GetOutline());
                    faceCoverRegion.LayerName = "WBP_FaceCovers";
                    // Unlike the horizontal methods, a vertical that is both excluded and
                    // alternated gets both styles, exclude first and alternate after.
                    if (vertical.IsExcluded)
                    {
                        ApplyExcludeStyle(faceCoverRegion);
                    }
                    if (vertical.IsAlternated)
                    {
                        ApplyAlternateStyle(faceCoverRegion);
                        ApplyAlternateStyle(faceCoverRegion);
                    }
                    entities.Add(faceCoverRegion);
                }                
            }
        }

        /// <summary>
        /// Mirrors DrawFaceCovers for pressure plates. It needs a framing system with
        /// HasPressurePlates, skips run fragments without a Region, skips SSG verticals, and puts
        /// everything on "WBP_PressurePlates".
        /// </summary>
        private void DrawPressurePlate(List<Entity> entities, ElevationMetadata metadata)
        {
            if (metadata.FramingSystem == null)
            {
                return;
            }
            if (!metadata.FramingSystem.HasPressurePlates)
            {
                return;
            }
            foreach (var elevationRow in metadata.HorizontalRows)
            {
                foreach (var pressurePlateRun in elevationRow.PressurePlateRuns)
                {
                    foreach (var fragment in pressurePlateRun.Fragments)
                    {
                        if (fragment.Region == null)
                        {
                            continue;
                        }
                        var pressurePlateRegion = new LinearPath(fragment.Region.GetOutline());
                        pressurePlateRegion.LayerName = "WBP_PressurePlates";
                        entities.Add(pressurePlateRegion);
                    }
                }
            }
            foreach (var vertical in metadata.Verticals)
            {
                var fsa = vertical.Assembly as FramingSystemAssembly;
                if (fsa != null && fsa.IsSsg) //In SSG, the pressure plate is drawn as part of the vertical fragments already taken into account
                {
                    continue;
                }
                foreach (var fragment in vertical.PressurePlateFragments)
                {
                    var pressurePlateRegion = new LinearPath(fragment.Region.GetOutline());
                    pressurePlateRegion.LayerName = "WBP_PressurePlates";
                    if (vertical.IsExcluded)
                    {
                        ApplyExcludeStyle(pressurePlateRegion);
                    }

                    // This runs after the exclude style, so a vertical flagged both ways ends with
                    // the alternate style applied last.
                    if (vertical.IsAlternated)
                    {
                        ApplyAlternateStyle(pressurePlateRegion);
                    }
                    entities.Add(pressurePlateRegion);
                }
            }
        }

        /// <summary>
        /// Each entrance draws its own subframe, removable mullion and door leaf into the list. A
        /// missing subframe or leaf is skipped through the null-conditional call, and the leaf is
        /// passed itself as the second argument.
        /// </summary>
        private void DrawSubFramesAndDoorLeaves(IList<Entity> entities, ElevationMetadata metadata)
        {
            foreach (var entrance in metadata.Entrances)
            {
                entrance.MetaSubFrame?.Draw(entities);
                entrance.DrawRemovableMullion(entities);
                entrance.MetaDoorLeaf?.Draw(entities, entrance.MetaDoorLeaf);
            }
        }

        /// <summary>
        /// Plan geometry is drawn when the plan view is visible, or when invisible layers are being
        /// exported. Only the visible case updates _doorPlanLowestY: with visibility off and export
        /// on, geometry is added but the lowest Y is left unchanged.
        /// </summary>
        private void DrawDoorPlanViews(IList<Entity> entities, ElevationMetadata metadata)
        {
            if (!_settings.DoorPlanViewVisible && !_exportInvisibleLayers)
            {
                return;
            }
            bool labelsVisible = _settings.DoorPlanViewVisible;
            foreach (var entrance in metadata.Entrances)
            {
                var doorPlan = entrance.MetaDoorPlan;
                // Entrances without a plan, or whose plan reports no geometry, add nothing.
                if (doorPlan != null && doorPlan.HasGeometry)
                {
                    foreach (var jambProfile in doorPlan.JambProfiles)
                    {
                        var jamb = new LinearPath(jambProfile.GetOutline());
                        jamb.LayerName = "WBP_PlanView";
                        entities.Add(jamb);
                    }
                    foreach (var leaf in doorPlan.Leaves)
                    {
                        leaf.LayerName = "WBP_PlanView";
                        entities.Add(leaf);
                    }
                    // Swing arcs are added without a layer assignment, so they keep the layer they
                    // already carry.
                    foreach (var arc in doorPlan.SwingArcs)
                    {
                        entities.Add(arc);
                    }
                    if (labelsVisible)
                    {
                        // Keeps the minimum across entrances in a field, so the lowest plan Y
                        // persists beyond this call for later use.
                        _doorPlanLowestY = Math.Min(_doorPlanLowestY, doorPlan.LowestY);
                    }
                }
            }
        }

        /// <summary>
        /// Draws every lite that is not an operable window. Glass type names are indexed by Id, and
        /// this elevation's cut modifications are indexed by Key; ToDictionary throws if two
        /// entries share a key.
        /// </summary>
        private void DrawGlass(IList<Entity> entities, ElevationMetadata metadata, Job job)
        {
            var liteMetadata = metadata.Lites.Where(l => !l.IsOperableWindow);
            job.GlassProducts.ToDictionary(gp => gp.Id);
            var glassTypes = job.GetGlassTypes().ToDictionary(gt => gt.Id, gt => gt.GlassTypeName);
            var glassModifications = job.GlassListModifications.Where(mod => mod.ElevationId == metadata.ElevationId).ToDictionary(mod => mod.Key, mod => mod);
            foreach (var lite in liteMetadata)
            {
                var points = lite.LitePoints;
                // Lites with no points are skipped, and the first point is passed on as the anchor
                // for the glass label text.
                if (points == null || points.Count == 0)
                {
                    continue;
                }
                GlassCutModification cutModification;
                // Looks up the modification by the current key, then by OldKey. If neither
                // matches, TryGetValue leaves cutModification null and the measured size is used.
                if (!glassModifications.TryGetValue(lite.Key, out cutModification))
                {
                    glassModifications.TryGetValue(lite.OldKey, out cutModification); //Maybe renaming occured
                }
                DrawIndividualGlass(entities, metadata, lite, points[0].X, points[0].Y, glassTypes, cutModification);
            }
        }

        /// <summary>
        /// Width is the distance between the first and last points of the second point list from
        /// GetTopBottomPoints, and height is the region's bounding-box height. A cut modification
        /// replaces both. The method adds dimension and location labels, then styles the lite as
        /// assigned or unassigned, and adds the outline last.
        /// </summary>
        private void DrawIndividualGlass(IList<Entity> entities, ElevationMetadata metadata, MetaLite lite, double x, double y, Dictionary<string, string> glassTypeNamesById, GlassCutModification cutModification)
        {
            var liteRegion = lite.LiteRegion;
            if (liteRegion == null)
            {
                return;
            }
            var regionAverages = liteRegion.GetTopBottomPoints();
            var litePath = new LinearPath(liteRegion.GetOutline());
            // With an empty second point list no width can be measured, so nothing is drawn, not
            // even the outline.
            if (regionAverages.Item2.Count == 0)
            {
                return;
            }
            var glassWidth = regionAverages.Item2.First().DistanceTo(regionAverages.Item2.Last());
            var glassHeight = liteRegion.BoxSize.Y;
            var width = cutModification == null ? glassWidth : cutModification.Width;
            var height = cutModification == null ? glassHeight : cutModification.Height;
            // A lite counts as assigned only when its ProductId matches a product in the
            // elevation's JobGlass; that choice drives the label settings and the styling below.
            var glassProduct = metadata.JobGlass.FirstOrDefault(jg => jg.Id == lite.ProductId);
            var letterLength = 2.0;
            // Horizontal label centre: lite.X plus half of width plus both bites. For example,
            // X=100, width=40 and bites of 1 and 1 give 121.
            var labelX = lite.X + (width + lite.LeftGlassBite + lite.RightGlassBite) / 2;
            // Vertical label centre is the midpoint of the region's Y extent.
            var labelY = liteRegion.GetMinY() + (liteRegion.GetMaxY() - liteRegion.GetMinY()) / 2;
            litePath.EntityData = lite;
            // The override flag is set only for rectangular lites with a cut modification;
            // irregular lites with a modification still use the modified size but are not flagged.
            bool isOverriden = !lite.IsIrregular && cutModification != null;
            // With this setting on, only assigned lites get a dimension label; otherwise every
            // lite gets one.
            if (_settings.ShowDimensionsForAssignedLitesOnly)
            {
                if (glassProduct != null)
                {
                    AddDimensionLabel(lite, labelX, labelY, letterLength, entities, width, height, isOverriden);
                }
            }
            else
            {
                AddDimensionLabel(lite, labelX, labelY, letterLength, entities, width, height, isOverriden);
            }
            if (_settings.ShowLocationForAssignedLitesOnly)
            {
                if (glassProduct != null)
                {
                    AddLocationLabel(lite, labelX, labelY, letterLength, entities);
                }
            }
            else
            {
                AddLocationLabel(lite, labelX, labelY, letterLength, entities);
            }
            if (glassProduct != null)
            {
                litePath.LayerName = "WBP_AssignedGlass";
                if (_settings.UseGlassTypeColorsForAssignedLites)
                {
                    // The product's own DisplayColor wins. Otherwise the colour comes from
                    // _glassTypeColors keyed by the lower-cased GlassTypeId, and if neither exists
                    // the outline keeps its layer colour.
                    if (glassProduct.DisplayColor != null)
                    {
                        litePath.Color = glassProduct.DisplayColor.Value;
                        litePath.ColorMethod = colorMethodType.byEntity;
                    }
                    else
                    {
                        System.Drawing.Color glassTypeColor;
                        if (_glassTypeColors.TryGetValue(glassProduct.GlassTypeId.ToLower(), out glassTypeColor))
                        {
                            litePath.Color = glassTypeColor;
                            litePath.ColorMethod = colorMethodType.byEntity;
                        }
                    }
                }
                // Insert reflection square
                if (height > 20)
                {
                    // Tall lites (height over 20) get the block at the label X, three quarters up:
                    // Y=0 and Height=100 put it at 75. Short lites get it three quarters across
                    // the width at the label Y. The test uses the possibly modified height, but
                    // placement uses lite.Height and lite.Width.
                    var refectionBlockRef = new BlockReference(new Point3D(labelX, lite.Y + lite.Height * 0.75), "ReflectionBlock", 0);
                    refectionBlockRef.LayerName = "WBP_GlassReflection";
                    entities.Add(refectionBlockRef);
                }
                else
                {
                    var refectionBlockRef = new BlockReference(new Point3D(lite.X + lite.Width * 0.75, labelY), "ReflectionBlock", 0);
                    refectionBlockRef.LayerName = "WBP_GlassReflection";
                    entities.Add(refectionBlockRef);
                }
                // add glass label
                var characterHeight = 3;
                // An unknown glass type gives "-". A non-empty ShowLabel is used as the label
                // text; otherwise the first character of the type name is.
                var glassTypeName = glassTypeNamesById.Keys.Contains(glassProduct.GlassTypeId) ? glassTypeNamesById[glassProduct.GlassTypeId] : "-";
                string label = glassProduct.ShowLabel == string.Empty || glassProduct.ShowLabel == null ? glassTypeName.Substring(0, 1) : glassProduct.ShowLabel;
                // The label sits at the lite's first point, moved in by the absolute left bite
                // plus one character height and down from the top by the absolute top bite plus
                // one character height, bottom-left aligned.
                var asteriskText = new Text(x + Math.Abs(lite.LeftGlassBite) + characterHeight, y + lite.Height - Math.Abs(lite.TopGlassBite) - characterHeight, label, ScaleText(3))
                {
                    Alignment = Text.alignmentType.BottomLeft
                };
                asteriskText.LayerName = "WBP_AssignedGlassLabels";
                entities.Add(asteriskText);

                // add glass pattern
                var glassPattern = lite.GlassProduct?.FillPattern ?? _settings.GlassPattern;
                // The lite's own product fill pattern is preferred over the settings pattern.
                // "OUTLINE" means no hatch, only the outline.
                var patternName = PatternName(glassPattern);
                if (patternName != "OUTLINE")
                {
                    // The hatch uses the outline as its boundary on the XY plane and carries the
                    // lite as EntityData, like the outline, so either entity leads back to the
                    // lite.
                    var glassPattern_ = new Hatch(patternName, litePath, Plane.XY);
                    glassPattern_.LayerName = "WBP_AssignedGlass";
                    glassPattern_.EntityData = lite;
                    if (_settings.UseGlassTypeColorsForAssignedLites)
                    {
                        if (glassProduct.DisplayColor != null)
                        {
                            glassPattern_.Color = glassProduct.DisplayColor.Value;
                            glassPattern_.ColorMethod = colorMethodType.byEntity;
                        }
                        else
                        {
                            System.Drawing.Color glassTypeColor;
                            if (_glassTypeColors.TryGetValue(glassProduct.GlassTypeId.ToLower(), out glassTypeColor))
                            {
                                glassPattern_.Color = glassTypeColor;
                                glassPattern_.ColorMethod = colorMethodType.byEntity;
                            }
                        }
                    }
                    entities.Add(glassPattern_);
                }

            }
            else
            {
                // Unassigned lites always use the settings pattern on "WBP_Glass" with no colour
                // override, reflection or glass label.
                var patternName = PatternName(_settings.GlassPattern);
                litePath.LayerName = "WBP_Glass";
                if (patternName != "OUTLINE")
                {
                    var glassPattern_ = new Hatch(patternName, litePath, Plane.XY);
                    glassPattern_.LayerName = "WBP_Glass";
                    glassPattern_.EntityData = lite;
                    entities.Add(glassPattern_);
                }
            }

            // The outline is added after any hatch and labels, for assigned and unassigned lites
            // alike.
            entities.Add(litePath);
        }

        /// <summary>
        /// Places the label one DIMENSION_TEXT_HEIGHT below labelY. Irregular lites, when the
        /// setting is on, get either a plain width/height label (more than four vertices) or a
        /// per-side label; all other lites get width and height with the override flag.
        /// </summary>
        private void AddDimensionLabel(MetaLite lite, double labelX, double labelY, double letterLength, IList<Entity> entities, double width, double height, bool isOverriden)
        {
            letterLength = 1.15;
            double verticalDimensionHeight = DIMENSION_TEXT_HEIGHT;
            double labelHeight = labelY - verticalDimensionHeight;
            var topLeftX = lite.X;
            if (lite.IsIrregular && _settings.ShowAllDimensionsForNonRectangularGlass)
            {
                // Irregular shapes with more than four vertices use the width/height label with
                // the override flag forced to false; shapes with four or fewer fall through to the
                // per-side lengths.
                if (lite.LiteRegion != null && lite.LiteRegion.Vertices.Count() > 4) //Filter out delta or keystone
                {
                    WidthAndHeightDimensionLabel(width, height, entities, topLeftX, labelHeight, false);
                    return;
                }
                var dimensions = lite.IrregularGlassDimensions;
                string longSideLabel = "";
                // Only the first left and first right side are used, each on its own
                // CRLF-separated line. Without a left side, the text begins with a line break.
                var sideL = dimensions.FirstOrDefault(d => d.Side == Side.Left);
                if (sideL != null)
                {
                    longSideLabel += "L: " + FormatLengthForLabel(sideL.Length) + " ";
                }
                var sideR = dimensions.FirstOrDefault(d => d.Side == Side.Right);
                if (sideR != null)
                {
                    longSideLabel += "\r\nR: " + FormatLengthForLabel(sideR.Length) + " ";
                }
                // Bottom sides are ordered by StartPointX. A single bottom side is labelled "W";
                // several are numbered left to right, so sides starting at x 0 and 50 become B1
                // and B2.
                var bottomSides = dimensions.Where(d => d.Side == Side.Bottom).OrderBy(d => d.StartPointX); // order from left to right
                if (bottomSides != null)
                {
                    int sideCount = bottomSides.Count();
                    if (sideCount == 1)
                    {
                        longSideLabel += "\r\nW: " + FormatLengthForLabel(bottomSides.First().Length) + " ";
                    }
                    else
                    {
                        int i = 1;
                        foreach (var side in bottomSides)
                        {
                            longSideLabel += $"\r\nB{i}: {FormatLengthForLabel(side.Length)}";
                            ++i;
                        }
                    }
                }
                // The text is anchored at the lite's left X and the unshifted labelY, wrapped to
                // the lite width and bottom-centre aligned, with text sizes scaled by ScaleText.
                var label = new MultilineText(topLeftX, labelY, longSideLabel, width, ScaleText(2), ScaleText(3));
                label.Wrap = true;
                label.Alignment = Text.alignmentType.BottomCenter;
                label.LayerName = "WBP_GlassDimensions";
                entities.Add(label);
                return;
            }
            // Reached by rectangular lites, or by irregular ones when
            // ShowAllDimensionsForNonRectangularGlass is off, and passes on the override flag
            // computed by the caller.
            WidthAndHeightDimensionLabel(width, height, entities, topLeftX, labelHeight, isOverriden);
        }
    }
}
