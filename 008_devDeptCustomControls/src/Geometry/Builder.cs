/*
 * Builds hard-coded demo geometry with Eyeshot and hands it back to callers. GetWebModel returns a
 * new DesignDocument: in a licensed edition it holds one extruded Brep part, otherwise a 2D
 * drawing with dimensions. In both cases `length` stretches the part and `hole` adds or drops
 * features. CreateBushing fills a caller's Design and FeatureTreeView with a chain of parametric
 * features, each built on the one before it. GetDrawing129 and GetDrawing153 build solids through
 * extrude and revolve operations, GetLinearPathsEDM samples two outlines into point polylines, and
 * GetGordonSurface fits a surface to a curve network; the methods share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using devDept.Serialization;
using System.Drawing;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.CustomControls.Geometry
{
    /// <summary>
    /// Stateless; every method starts from literal coordinates and creates its own entities, so
    /// calls can come in any order.
    /// </summary>
    public static class Builder
    {

        /// <summary>
        /// The unlicensed branch draws outline entities on layer 0 and dimensions on a "Dimension"
        /// layer. colorName goes through Color.FromName, so a name that is not a known color gives
        /// a color whose ARGB components are all zero.
        /// </summary>
        public static DesignDocument GetWebModel(double length, bool hole, string colorName)
        {
            DesignDocument design = new DesignDocument();

            // Chooses a 3D solid when any Eyeshot edition is licensed, and the 2D drawing
            // otherwise.
            if (devDept.Geometry.Utility.ProductEdition != licenseType.Unlicensed)
            {
                // At least 31 keeps (length - 30) / 2 positive, so the notch in rightRegion has
                // real side walls. For length 31 the notch runs from 25.5 to 55.5; at 30 its
                // vertical sides would shrink to nothing.
                length = Math.Max(31, length);

                // Closed outline, 70 wide and 30 high, with a 40-wide, 15-deep recess cut up from
                // the bottom between x = 15 and x = 55.
                CompositeCurve cc = new CompositeCurve(new Line(Plane.XZ, 0, 0, 0, 30), new Line(Plane.XZ, 0, 30, 70, 30), new Line(Plane.XZ, 70, 30, 70, 0), new Line(Plane.XZ, 70, 0, 55, 0), new Line(Plane.XZ, 55, 0, 55, 15), new Line(Plane.XZ, 55, 15, 15, 15), new Line(Plane.XZ, 15, 15, 15, 0), new Line(Plane.XZ, 15, 0, 0, 0));

                // Four-sided block resting on the top edge (z = 30) of the base outline, with a
                // sloped edge from (20, 60) down to (60, 40).
                Region topRegion = new Region(new CompositeCurve(new Line(Plane.XZ, 0, 30, 0, 60), new Line(Plane.XZ, 0, 60, 20, 60), new Line(Plane.XZ, 20, 60, 60, 40), new Line(Plane.XZ, 60, 40, 60, 30), new Line(Plane.XZ, 60, 30, 0, 30)));
                // Spans 25 to 25 + length with a 30-wide notch down to z = 50, centred at 25 +
                // length / 2. For length 100 the notch runs from 60 to 90.
                Region rightRegion = new Region(new CompositeCurve(new Line(Plane.YZ, 25, 30, 25, 60),                                                                                                                      // Underside of the big hole
                                                                   new Line(Plane.YZ, 25, 60, 25 + (length - 30) / 2, 60),                                                                                                  // 1st line from underside of the hole.
                                                                   new Line(Plane.YZ, 25 + (length - 30) / 2, 60, 25 + (length - 30) / 2, 50),                                                                              // Vertical 1
                                                                   new Line(Plane.YZ, 25 + (length - 30) / 2, 50, 25 + length - (length - 30) / 2, 50),                                                                      // Horizontal top
                                                                   new Line(Plane.YZ, 25 + length - (length - 30) / 2, 50, 25 + length - (length - 30) / 2, 60),                                                            // Vertica 2
                                                                   new Line(Plane.YZ, 25 + length - (length - 30) / 2, 60, 25 + length, 60),                                                                                // 2nd line from underside of the hole
                                                                   new Line(Plane.YZ, 25 + length, 60, 25 + length, 30),                                                                                                    // Back part
                                                                   new Line(Plane.YZ, 25 + length, 30, 25, 30)));                                                                                                           // closing line

                // SOLID
                Brep web = new Region(cc).ExtrudeAsBrep(length + 50, 0, 0);

                // Translate changes topRegion itself, so the second Translate below adds to this
                // one.
                topRegion.Translate(0, 10, 0);
                // The first block fills 10 to 25 along the translation axis and ends where
                // rightRegion begins.
                web.ExtrudeAdd(topRegion, 15);

                // Total offset is 10 + length + 15 = length + 25, so this block fills length + 25
                // to length + 40 and starts where rightRegion ends.
                topRegion.Translate(0, length + 15, 0);
                web.ExtrudeAdd(topRegion, 15);

                // A negative depth extrudes against the YZ profile's normal.
                web.ExtrudeAdd(rightRegion, -20);

                if (hole)
                {
                    // The hole centre sits at the midpoint of the length + 50 extrusion, so it
                    // stays centred whatever the length.
                    Region bigHole = Region.CreateCircle(Plane.XY, new Point2D(45, (length + 50) / 2), 15);
                    web.ExtrudeRemove(bigHole, 40);
                }

                // Moves the 70-wide profile to x = -35..35 and centres the extrusion on the
                // origin.
                web.Translate(-35, -(length + 50) / 2, 0);

                // Without byEntity the entity would take its layer's color and ignore Color.
                web.ColorMethod = colorMethodType.byEntity;
                web.Color = Color.FromName(colorName);

                design.Entities.Add(web);

            }
            else
            {
                // Stops a negative length from pulling the right-hand geometry back past the fixed
                // left-hand features.
                length = Math.Max(0, length);

                // This plane's X axis is world Y, so dimensions placed on it measure across the
                // drawing's axis of symmetry.
                Plane dimensionPlane = new Plane(Point3D.Origin, Vector3D.AxisY, -1 * Vector3D.AxisX);

                // Layer 0 is the default layer and takes the thick black outline entities.
                design.Layers[0].LineWeight = 2;
                design.Layers[0].Color = Color.Black;
                // The new layer is expected at index 1, which the next line styles as thinner.
                design.Layers.Add("Dimension", Color.FromName(colorName));
                design.Layers[1].LineWeight = 0.5f;
                // In the dash pattern, positive values are drawn dashes and negative values are
                // gaps.
                design.LineTypes.Add(new LineType("DashDot", new[] { 7f, -2f, 2f, -2f }));

                // Geometry to stretch
                Line l1 = new Line(-12, 0, 40 + length, 0);
                // byEntity makes this line use LineTypeName instead of its layer's line type.
                l1.LineTypeMethod = colorMethodType.byEntity;
                l1.LineTypeName = "DashDot";
                design.Entities.Add(l1, "Dimension");

                // l2, ar and l3 form the right end and move with length. l2 ends at (36 + length,
                // 3), the arc's 0 angle point; the arc's 90 degree point, (30 + length, 9), is
                // where l3 starts.
                Line l2 = new Line(36 + length, 0, 36 + length, 3);
                design.Entities.Add(l2);

                Arc ar = new Arc(new Point3D(30 + length, 3, 0), 6, 0, Utility.HalfPI);
                design.Entities.Add(ar);

                // l3 ends at (30, 9), the end of ar3 at 1.5·PI.
                Line l3 = new Line(30 + length, 9, 30, 9);
                design.Entities.Add(l3);

                // Kept off the document for now: it is trimmed against l5 and ar5cop first, and
                // added only when hole is set.
                Arc ar2 = new Arc(new Point3D(12.52, 9, 0), 1, Utility.HalfPI, -Utility.HalfPI);

                // The x positions -2.5 and -7.5 equal the radii of arInt2 and arInt1 about (0,
                // 14), so each line meets its arc at the arc's 180 degree end.
                Line lp1 = new Line(-2.5, 0, -2.5, 14);
                if (hole) { design.Entities.Add(lp1); }

                Line li1 = new Line(-7.5, 0, -7.5, 14);
                design.Entities.Add(li1);

                Arc arInt1 = new Arc(new Point3D(0, 14, 0), 7.5, Utility.PI);

                Arc arInt2 = new Arc(new Point3D(0, 14, 0), 2.5, Utility.PI);

                // Lower-left quarter of a radius-19 circle about (30, 28), running from (11, 28)
                // to (30, 9).
                Arc ar3 = new Arc(Plane.XY, new Point3D(30, 28, 0), 19, Utility.PI, Utility.PI + Utility.HalfPI);
                // Takes the first of the tangent lines the library returns. The trims below treat
                // StartPoint as lying on ar3 and EndPoint on arInt1.
                var l4 = Utility.GetLinesTangentToTwoCircles(ar3, arInt1)[0];
                design.Entities.Add(l4);

                var l5 = Utility.GetLinesTangentToTwoCircles(ar2, arInt2)[0];
                if (hole) { design.Entities.Add(l5); }

                // Each arc is trimmed at its tangent point, so arc and tangent line join without
                // overlap.
                ar3.TrimBy(l4.StartPoint, true);
                design.Entities.Add(ar3);

                arInt1.TrimBy(l4.EndPoint, true);
                design.Entities.Add(arInt1);

                arInt2.TrimBy(l5.EndPoint, true);
                if (hole) { design.Entities.Add(arInt2); }

                ar2.TrimBy(l5.StartPoint, true);

                // c1 helps place ar5: the point where c1 meets the X axis, about (-50.47, 0),
                // becomes ar5's centre. Because ar5 has c1's radius 63.5, ar5 passes through
                // (12.52, 8).
                Circle c1 = new Circle(12.52, 8, 0, 63.5);
                Arc ar5 = new Arc(c1.IntersectWith(new Line(-65, 0, 0, 0))[0], 63.5, 0, Utility.HalfPI);
                // A copy of ar5 offset by 1 in the XY plane, dimensioned separately by dim6.
                Arc ar5cop = (Arc)ar5.Offset(1, Vector3D.AxisZ)[0];
                // ar5 and its offset copy are each cut where they meet ar2, but the code uses a
                // different intersection index for each.
                var p5 = ar5.IntersectWith(ar2)[0];
                ar5.TrimBy(p5, false);
                if (hole) { design.Entities.Add(ar5); }

                var p5_cop = ar5cop.IntersectWith(ar2)[1];
                ar5cop.TrimBy(p5_cop, false);
                if (hole) { design.Entities.Add(ar5cop); design.Entities.Add(ar2); }

                // SYMMTERY

                Transformation reflectionTr = Transformation.CreateReflection(Plane.XZ);

                // Each half-drawing entity is cloned and then mirrored across the XZ plane (y to
                // -y), so the original stays in the document and the mirror is added beside it.
                // Clones are taken after trimming, so the mirrors carry the trimmed shape.
                // Hole-only entities are mirrored only under the same hole check.
                var ar6 = (Arc)ar5.Clone();
                ar6.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(ar6); }

                var ar7 = (Arc)ar5cop.Clone();
                ar7.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(ar7); }

                var l6 = (Line)l2.Clone();
                l6.TransformBy(reflectionTr);
                design.Entities.Add(l6);

                var ar8 = (Arc)ar.Clone();
                ar8.TransformBy(reflectionTr);
                design.Entities.Add(ar8);

                var l7 = (Line)l3.Clone();
                l7.TransformBy(reflectionTr);
                design.Entities.Add(l7);

                var ar9 = (Arc)ar2.Clone();
                ar9.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(ar9); }

                var l8 = (Line)l4.Clone();
                l8.TransformBy(reflectionTr);
                design.Entities.Add(l8);

                var l9 = (Line)l5.Clone();
                l9.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(l9); }

                var ar10 = (Arc)arInt1.Clone();
                ar10.TransformBy(reflectionTr);
                design.Entities.Add(ar10);

                var ar11 = (Arc)arInt2.Clone();
                ar11.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(ar11); }

                var l10 = (Line)lp1.Clone();
                l10.TransformBy(reflectionTr);
                if (hole) { design.Entities.Add(l10); }

                var l11 = (Line)li1.Clone();
                l11.TransformBy(reflectionTr);
                design.Entities.Add(l11);

                var ar12 = (Arc)ar3.Clone();
                ar12.TransformBy(reflectionTr);
                design.Entities.Add(ar12);

                // RADIAL DIMENSIONS

                var dim1 = new RadialDim(ar, new Point2D(7, 7), 1);
                var dim2 = new RadialDim(ar3, new Point2D(-5, -15), 1);
                var dim3 = new RadialDim(arInt1, new Point2D(-10, 10), 1);
                var dim4 = new RadialDim(arInt2, new Point2D(-7, 12), 1);
                // ar5's centre lies about 63 units to the left, so the leader is trimmed and the
                // centre mark is turned off.
                var dim5 = new RadialDim(ar5, new Point2D(60, 5), 1) { TrimLeader = true, CenterMarkSize = 0 };
                var dim6 = new RadialDim(ar5cop, new Point2D(68, 5), 1) { ArrowsLocation = elementPositionType.Outside, TrimLeader = true, CenterMarkSize = 0 };

                // LINEAR DIMENSIONS

                design.Entities.Add(new LinearDim(Plane.XY, new Point2D(30, 28), new Point2D(30 + length, 3), new Point2D((60 + length) / 2, 36), 1), "Dimension");
                // Fixed 30-unit span from arInt1's centre (0, 14) to ar3's centre.
                design.Entities.Add(new LinearDim(Plane.XY, new Point2D(0, 14), new Point2D(30, 28), new Point2D(15, 36), 1), "Dimension");
                // Overall length from the mirrored outer line at x = -7.5 to l6 at x = 36 +
                // length, which is 43.5 + length. The text x, (28.5 + length) / 2, is the
                // midpoint.
                design.Entities.Add(new LinearDim(Plane.XY, new Point2D(-7.5, -14), new Point2D(36 + length, -3), new Point2D((28.5 + length) / 2, -30), 1), "Dimension");

                // From the mirrored centres of arInt2 and ar2; the horizontal span is 12.52.
                if (hole) { design.Entities.Add(new LinearDim(Plane.XY, new Point2D(0, -14), new Point2D(12.52, -9), new Point2D(6.26, -25), 1), "Dimension"); }

                // Spans 43 along the plane's X axis, which is world Y: 21.5 on each side of the
                // symmetry line.
                design.Entities.Add(new LinearDim(dimensionPlane, new Point2D(-21.5, 0), new Point2D(21.5, 0), new Point2D(0, 15), 1), "Dimension");

                // The 14-unit height is split at 9 into 9 and 5 when the hole features are drawn,
                // and given as one dimension otherwise.
                if (hole)
                {
                    design.Entities.Add(new LinearDim(dimensionPlane, new Point2D(0, 10), new Point2D(9, -12.52), new Point2D(4.5, 10), 1), "Dimension");
                    design.Entities.Add(new LinearDim(dimensionPlane, new Point2D(9, -12.52), new Point2D(14, 0), new Point2D(11.5, 10), 1), "Dimension");
                }
                else
                {
                    design.Entities.Add(new LinearDim(dimensionPlane, new Point2D(0, 10), new Point2D(14, 0), new Point2D(7, 10), 1), "Dimension");
                }

                design.Entities.Add(dim1, "Dimension");

                if (hole)
                {
                    design.Entities.Add(dim5, "Dimension");
                    design.Entities.Add(dim6, "Dimension");
                }

                design.Entities.Add(dim2, "Dimension");
                design.Entities.Add(dim3, "Dimension");
                if (hole)
                {
                    design.Entities.Add(dim4, "Dimension");
                }
            }

            return design;
        }

        /// <summary>
        /// baseNode is added to the tree first and expanded at the end. Each sketch goes into
        /// design1 as a hidden SketchEntity, and each feature takes the previous one as parent.
        /// Features run with SkipHistoryAndDialogs and are then recorded with AddToHistory, so the
        /// tree is rebuilt only once, by ReloadHistory.
        /// </summary>
        public static void CreateBushing(Design design1, FeatureTreeView featuresTreeView, System.Windows.Forms.TreeNode baseNode)
        {
            featuresTreeView.Nodes.Add(baseNode);

            // CREATE SKETCH(ES)
            Sketch sketch1 = new Sketch();

            // Closed 8-point polygon. lines[i] runs from point i to point i + 1, and lines[7]
            // closes back to (0, 0). lines[2] and lines[6] are the two top edges on either side of
            // the groove formed by lines[3] to lines[5].
            var lines = sketch1.AddPolygon(new Point2D(0, 0), new Point2D(130, 0), new Point2D(130, 53), new Point2D(116, 53), new Point2D(116, 37.5), new Point2D(98, 37.5), new Point2D(98, 53), new Point2D(0, 53));

            sketch1.AddConstraintHorizontal(lines[0]);
            sketch1.AddConstraintVertical(lines[1]);
            sketch1.AddConstraintHorizontal(lines[2]);
            sketch1.AddConstraintVertical(lines[3]);
            sketch1.AddConstraintHorizontal(lines[4]);
            sketch1.AddConstraintVertical(lines[5]);
            // Holds the top edges on either side of the groove on one line.
            sketch1.AddConstraintCollinear(lines[2], lines[6]);
            sketch1.AddConstraintVertical(lines[7]);

            // As drawn, the constrained edges measure 130, 53, 14 and 18, and the groove floor
            // lies 37.5 from the bottom edge.
            sketch1.AddConstraintLength(lines[0]);
            sketch1.AddConstraintLength(lines[1]);
            sketch1.AddConstraintLength(lines[2]);
            sketch1.AddConstraintLength(lines[4]);
            sketch1.AddConstraintDistance(lines[0], lines[4]);
            var origin1 = sketch1.AddOrigin();
            // An origin on both lines[0] and lines[7] pins the (0, 0) corner to the sketch origin.
            sketch1.AddConstraintPointOn(origin1, lines[0]);
            sketch1.AddConstraintPointOn(origin1, lines[7]);


            SketchEntity se1 = new SketchEntity(sketch1);
            se1.Visible = false;
            design1.Entities.Add(se1);

            // A full turn about X turns the 130-long, 53-high profile into a round body with an
            // outer groove.
            Revolve<Brep> rev1 = new Revolve<Brep>(se1, devDept.Geometry.Utility.DegToRad(360), Vector3D.AxisX);
            // Execute runs before AddToHistory, so the feature already has geometry when the tree
            // lists it.
            rev1.Execute(null, skipActionType.SkipHistoryAndDialogs);
            featuresTreeView.AddToHistory(rev1);

            // Sketch plane parallel to XZ at -22, used by the first slot extrusion. A second one
            // at +22 follows later.
            PlaneParallel<Brep> planePar1 = new PlaneParallel<Brep>(rev1, Plane.XZ, -22);
            featuresTreeView.AddToHistory(planePar1);

            Sketch sketch2 = new Sketch();

            var origin2 = sketch2.AddOrigin();
            var axisX2 = sketch2.AddAxisX(origin2, 100);
            var axisY2 = sketch2.AddAxisY(origin2, 100);

            // Of the slot's parts, the code uses index 2 as a SketchLine and indices 1 and 3 as
            // SketchCircles.
            var sk2 = sketch2.AddSlot(1, -1, 126, 15, devDept.Geometry.Utility.DegToRad(80), true);
            sketch2.AddConstraintCollinear((SketchLine)sk2[2], axisY2);
            // Places the centre of the slot's index 3 circle 63 from the X axis.
            sketch2.AddConstraintDistance(((SketchCircle)sk2[3]).Center, axisX2, 63);

            // add small circle
            var sc1 = sketch2.AddCircle(1, 1, 15, true, false);
            sketch2.AddConstraintConcentric(sc1, (SketchCircle)sk2[3]);

            // add large circle
            var sc2 = sketch2.AddCircle(1, 1, 1, false, false);
            sketch2.AddConstraintConcentric(sc2, (SketchCircle)sk2[1]);

            sketch2.AddConstraintEqualRadius(sc1, sc2);

            SketchEntity se2 = new SketchEntity(sketch2);
            se2.Visible = false;
            design1.Entities.Add(se2);

            // Interval(-18, 0) extrudes 18 to the negative side of planePar1.
            ExtrudeAdd<Brep> extrusionAdd = new ExtrudeAdd<Brep>(planePar1, se2, new Interval(-18, 0), false);
            extrusionAdd.Execute(null, skipActionType.SkipHistoryAndDialogs);
            featuresTreeView.AddToHistory(extrusionAdd);

            PlaneParallel<Brep> planePar2 = new PlaneParallel<Brep>(extrusionAdd, Plane.XZ, 22);
            featuresTreeView.AddToHistory(planePar2);

            // Same slot sketch as sketch2 except for a 90 degree slot angle instead of 80.
            Sketch sketch3 = new Sketch();

            var origin3 = sketch3.AddOrigin();
            var axisX3 = sketch3.AddAxisX(origin3, 100);
            var axisY3 = sketch3.AddAxisY(origin3, 100);
            var sk3 = sketch3.AddSlot(1, -1, 126, 15, devDept.Geometry.Utility.DegToRad(90), true);
            sketch3.AddConstraintCollinear((SketchLine)sk3[2], axisY3);
            sketch3.AddConstraintDistance(((SketchCircle)sk3[3]).Center, axisX3, 63);

            // add small circle
            var sc3 = sketch3.AddCircle(1, 1, 15, true, false);
            sketch3.AddConstraintConcentric(sc3, (SketchCircle)sk3[3]);

            // add large circle
            var sc4 = sketch3.AddCircle(1, 1, 1, false, false);
            sketch3.AddConstraintConcentric(sc4, (SketchCircle)sk3[1]);

            sketch3.AddConstraintEqualRadius(sc3, sc4);

            SketchEntity se3 = new SketchEntity(sketch3);
            se3.Visible = false;
            design1.Entities.Add(se3);

            // Interval(0, 18) extrudes 18 to the positive side, the mirror of the first boss about
            // XZ.
            ExtrudeAdd<Brep> extrusionAdd2 = new ExtrudeAdd<Brep>(planePar2, se3, new Interval(0, 18), false);
            extrusionAdd2.Execute(null, skipActionType.SkipHistoryAndDialogs);
            featuresTreeView.AddToHistory(extrusionAdd2);

            Sketch sketch4 = new Sketch();

            // Stepped bore profile. lines2[0] is the axis edge from (0, 0) to (130, 0), lines2[4]
            // is the step at 27 and lines2[6] is the step at 37.5, which the two distance
            // constraints hold.
            var lines2 = sketch4.AddPolygon(new Point2D[] { new Point2D(0, 0), new Point2D(130, 0), new Point2D(130, 22.5), new Point2D(106, 22.5), new Point2D(106, 27), new Point2D(86, 27), new Point2D(86, 37.5), new Point2D(0, 37.5) }, true, false);
            sketch4.AddConstraintLength(lines2[0]);
            sketch4.AddConstraintLength(lines2[1]);
            sketch4.AddConstraintLength(lines2[2]);
            sketch4.AddConstraintLength(lines2[4]);
            sketch4.AddConstraintDistance(lines2[0], lines2[4]);
            sketch4.AddConstraintDistance(lines2[0], lines2[6]);

            var origin4 = sketch4.AddOrigin();
            sketch4.AddConstraintPointOn(origin4, lines2[0]);
            sketch4.AddConstraintPointOn(origin4, lines2[7]);

            SketchEntity se4 = new SketchEntity(sketch4);
            se4.Visible = false;
            design1.Entities.Add(se4);

            // Removes the revolved bore from the result of extrusionAdd2, turning about the X axis
            // through the origin as rev1 does.
            RevolveRemove<Brep> revRemove1 = new RevolveRemove<Brep>(extrusionAdd2, se4, devDept.Geometry.Utility.DegToRad(360), Vector3D.AxisX, Point3D.Origin);
            revRemove1.Execute(null, skipActionType.SkipHistoryAndDialogs);
            featuresTreeView.AddToHistory(revRemove1);

            baseNode.Expand();
            // Rebuilds the tree view from the history recorded above.
            featuresTreeView.ReloadHistory(null, null, false);
        }

        /// <summary>
        /// Returns three Breps in a fixed order: the main solid, a pin split into segments, and a
        /// revolved sleeve. Callers depend on that order.
        /// </summary>
        public static Brep[] GetDrawing129()
        {
            var c1 = new Circle(Plane.XZ, new Point2D(0, 0), 30);

            // SOLID
            var solid = new Region(c1).ExtrudeAsBrep(-38, 0, 0);

            // Its base edge lies on x = -10, on the far side of x = 0 from the female rectangle
            // p4.
            var p1 = Region.CreateRectangle(Plane.XZ, -10, 0, 10, 68, 0, false);     // Rectangle spanning the entire male part
            p1.Translate(0, 5, 0);
            solid.ExtrudeAdd(p1, -33);

            // The vertical line x = -21 meets the radius-30 circle at z = sqrt(900 - 441), about
            // 21.42. Adding 9 puts the start of the tangent line at about z = 30.42.
            var p2 = new Line(Plane.XZ, -21, 30, -21, 0).IntersectWith(c1)[0];
            Arc ar1 = new Arc(Plane.XZ, new Point3D(-36, 0, 58), 10, Utility.TwoPI);
            Line l1 = new Line(Plane.XZ, p2.X, p2.Z + 9, -36, 58);

            // The circle that has l1 as its diameter meets ar1 at the point where a line from l1's
            // start touches ar1 (Thales' theorem), so l3 is tangent to ar1.
            var p3 = new Circle(Plane.XZ, l1.MidPoint, l1.Length() / 2).IntersectWith(ar1)[0];

            // At z = 68 = 58 + 10 this line touches ar1 at its top, (-36, 68).
            Line l2 = new Line(Plane.XZ, -10, 68, -36, 68);
            Line l3 = new Line(Plane.XZ, p3.X, p3.Z, p2.X, p2.Z + 9);

            ar1.TrimBy(Utility.Intersection(ar1, l2, 0, true)[0], true);

            ar1.TrimBy(Utility.Intersection(ar1, l3, 0, true)[0], false);

            // The segments run from the top edge, along the trimmed arc and down the tangent line,
            // then follow x = p2.X to z = 0 and close along x = -10.
            var p1trimmed = new Region(new CompositeCurve(new Line(l2.StartPoint, (Point3D)((Point2D)ar1.StartPoint).Clone()), ar1,
                                                          new Line((Point3D)((Point2D)ar1.EndPoint).Clone(), l3.EndPoint), new Line(Plane.XZ, p2.X, p2.Z + 9, p2.X, 0),              // Add line to the left
                                                          new Line(Plane.XZ, p2.X, 0, -10, 0), new Line(Plane.XZ, -10, 0, -10, 68)));                                   // Bottom and closing line

            // Uses the same offset as p1, so both extrusions start on the same plane; this one is
            // 14 deep instead of 33.
            p1trimmed.Translate(0, 5, 0);
            solid.ExtrudeAdd(p1trimmed, -14);

            // Coaxial with ar1 at (-36, 58); the same region later makes the pin.
            var c2 = Region.CreateCircle(Plane.XZ, new Point2D(-36, 58), 5);
            solid.ExtrudeRemove(c2, -19 - 0);

            var p4 = Region.CreateRectangle(Plane.XZ, 0, 0, 21, 40, 0, false);    // Rectangle spanning the entire female part
            p4.Translate(0, 5, 0);
            solid.ExtrudeAdd(p4, -14);

            // l4 meets ar2 at ar2's lowest point, (33, -16), so the trim leaves a tangent joint.
            var l4 = new Line(Plane.XY, 37, -16, 33, -16);
            var ar2 = new Arc(Plane.XY, new Point3D(33, -10, 0), 6, -Math.PI);

            ar2.TrimBy(Utility.Intersection(ar2, l4, 0, true)[0], true);

            // The segments chain end to end, from (21, 5) around the outer edge at x = 55 and the
            // notch between x = 37 and x = 45, and close back at (21, 5).
            var p2trimmed = new Region(new CompositeCurve(new Line(Plane.XY, 21, 5, 21, 19), new Line(Plane.XY, 21, 19, 49, 19), new Arc(Plane.XY, new Point3D(49, 13, 0), 6, Utility.HalfPI),
                                       new Line(Plane.XY, 55, 13, 55, -10), new Arc(Plane.XY, new Point3D(49, -10, 0), 6, -Utility.HalfPI), new Line(Plane.XY, 49, -16, 45, -16), new Line(Plane.XY, 45, -16, 45, -1),
                                       new Arc(Plane.XY, new Point3D(41, -1, 0), 4, Math.PI), new Line(Plane.XY, 37, -1, 37, -16), l4, ar2, new Line(Plane.XY, 27, -10, 27, -1),
                                       new Arc(Plane.XY, new Point3D(21, -1, 0), 6, Utility.HalfPI)));

            // Raised to z = 30, the top of the radius-30 cylinder, then extruded 10 downward into
            // it.
            p2trimmed.Translate(0, 0, 30);
            solid.ExtrudeAdd(p2trimmed, -10);

            // The hole in the male part.
            var c3 = Region.CreateRectangle(Plane.XZ, 0, 38, 5, 2, 0, false);
            solid.ExtrudeRemove(c3, -19 - 0);

            // The hole in the female part.
            var c4 = Region.CreateCircle(Plane.XZ, new Point2D(0, 0), 17.5);
            // Bores the whole 38-unit depth, coaxial with the base cylinder.
            solid.ExtrudeRemove(c4, -38);

            // The pin is split twice. First at p1trimmed's plane, then, after p1trimmed is moved
            // 14 along its normal, at the far face of that 14-deep extrusion. The move in between
            // changes p1trimmed itself, so the order matters.
            var box = c2.ExtrudeAsBrep(-38, 0, 0);
            box.SubdivideBy(p1trimmed.Plane);

            var shape = new LinearPath(new Point3D(15, -3, 0), new Point3D(20.5, -3, 0), new Point3D(20.5, 0, 0), new Point3D(17.5, 0, 0),                       // Draws half a section of the bottom shape
                                   new Point3D(17.5, 38, 0), new Point3D(8.5, 38, 0), new Point3D(8.5, 20, 0), new Point3D(15, 20, 0), new Point3D(15, -3, 0))
                                       .RevolveAsBrep(0, Utility.TwoPI, Vector3D.AxisY, Point3D.Origin, 0);        // Revolves the section

            p1trimmed.Translate(p1trimmed.Plane.AxisZ * -14);
            box.SubdivideBy(p1trimmed.Plane);

            // select face idx for each plane
            var mPlane1 = Plane.XZ;
            // Finds the solid's face on the XZ plane and the sleeve's face there too. The curve of
            // the sleeve's first edge is then used to split the solid's face.
            int faceIdx1 = solid.GetPlanarFaceIndex(mPlane1);

            int faceIdx2 = shape.GetPlanarFaceIndex(mPlane1);
            int curveIdx2 = shape.Faces[faceIdx2].Loops[0].Segments[0].CurveIndex;

            // Trim a Face using another face  
            solid.SubdivideBy(faceIdx1, new List<ICurve>() { shape.Edges[curveIdx2].Curve });

            solid.RegenMode = regenType.RegenOnly;

            // Callers read this array by position.
            return new Brep[3] { solid, box, shape };
        }

        public static Brep GetDrawing153()
        {
            var l1 = new Line(Plane.YZ, 50, 90, 50, 0);
            Line l2 = new Line(Plane.YZ, 50, 0, 0, 0);
            var l3 = new Line(Plane.YZ, 0, 0, 0, 90);
            var arque = new Arc(Plane.YZ, new Point2D(25, 60), 30, 0, Math.PI);

            // The radius-30 arc about (25, 60) meets x = 50 and x = 0 at height 60 + sqrt(900 -
            // 625), about 76.58. Trimming both lines and the arc there gives an arched profile
            // that peaks at 90.
            Point3D[] ints = Utility.Intersection(arque, l1, 0, true);
            l1.TrimBy(ints[0], true);
            arque.TrimBy(ints[0], true);

            ints = Utility.Intersection(arque, l3, 0, true);
            l3.TrimBy(ints[0], false);
            arque.TrimBy(ints[0], false);

            var solid = new Region(new CompositeCurve(l1, arque, l2, l3), Plane.YZ).ExtrudeAsBrep(50, 0, 0);

            Line l11 = new Line(Plane.XZ, 10, 15, 40, 15);
            Line l12 = new Line(Plane.XZ, 40, 15, 40, 100);
            Line l13 = new Line(Plane.XZ, 40, 100, 10, 100);
            Line l14 = new Line(Plane.XZ, 10, 100, 10, 15);

            // Rounds the two corners at z = 15 with radius 1.5. The flags decide which curves are
            // trimmed to the fillet.
            Curve.Fillet(l11, l12, 1.5, false, false, true, true, out Arc fil1);
            Curve.Fillet(l11, l14, 1.5, true, true, true, true, out Arc fil2);

            var region1 = new Region(new CompositeCurve(l11, l12, fil1, l13, l14, fil2), Plane.ZX);
            // Shifted -2 and extruded 55, so the cut starts before the 50-thick body and ends past
            // it, going fully through.
            region1.Translate(0, -2, 0);
            solid.ExtrudeRemove(region1, 55);

            Region c1 = Region.CreateCircle(Plane.XY, new Point2D(25, 25), 10);
            // Starts 2 below the base so the radius-10 hole breaks cleanly through the bottom
            // face. The radius-17.5 cut after it is a 2-deep counterbore.
            c1.Translate(0, 0, -2);
            solid.ExtrudeRemove(c1, 20);

            Region c2 = Region.CreateCircle(Plane.XY, new Point2D(25, 25), 17.5);
            solid.ExtrudeRemove(c2, 2);

            Region c3 = Region.CreateCircle(Plane.YZ, new Point2D(17.5, 25), 2.5);
            solid.ExtrudeRemove(c3, 50);

            Region c4 = Region.CreateCircle(Plane.YZ, new Point2D(25, 65), 11);
            solid.ExtrudeRemove(c4, 50);

            // 25 + 1 + 50·sin 20°, about 43.10, the height of the sloped cut's left end. The cut
            // region reaches 1 past each side and up to 100, above the part's top at 90.
            double hh = 25 + 1 + 50 * Math.Sin(Utility.DegToRad(20));
            Region r2 = new Region(new CompositeCurve(new Line(Plane.YZ, 50 + 1, 25, -1, hh + 1), new Line(Plane.YZ, -1, hh + 1, -1, 100), new Line(Plane.YZ, -1, 100, 50 + 1, 100), new Line(Plane.YZ, 50 + 1, 100, 50 + 1, 25)), Plane.YZ);
            // The first cut covers -2 to 4, so it removes 4 of material. After a further shift of
            // 54 the reversed extrusion covers 46 to 52, trimming the other side by the same 4.
            r2.Translate(-2, 0, 0);
            solid.ExtrudeRemove(r2, 4 + 2);
            r2.Translate(50 + 4, 0, 0);
            solid.ExtrudeRemove(r2, -4 - 2);

            #region Face colors

            // These indices depend on the face order that the operations above produce, so any
            // change to those operations can shift which faces get gray.
            var faceIndices = new int[] { 0, 7, 18, 19, 20, 21, 22 };
            foreach (var idx in faceIndices)
                solid.Faces[idx].Color = Color.LightGray;
            #endregion
            return solid;
        }

        /// <summary>
        /// Both paths start at (50, 40): bottom follows an outline at z = -40 and top an outline at
        /// z = 0. Each curve's last point is dropped, since the next curve starts there, and the
        /// final curve keeps its end.
        /// </summary>
        public static void GetLinearPathsEDM(out LinearPath bottom, out LinearPath top)
        {
            CompositeCurve cc = new CompositeCurve(new Line(50, 40, -40, 50, 10, -40), new Line(50, 10, -40, 70, 10, -40), new Line(70, 10, -40, 80, 10, -40), new Arc(80, 20, -40, 10, Utility.DegToRad(270), Utility.DegToRad(360)), new Line(90, 20, -40, 90, 30, -40),
                                                   new Line(90, 30, -40, 90, 50, -40), new Line(90, 50, -40, 90, 60, -40), new Arc(80, 60, -40, 10, Utility.DegToRad(0), Utility.DegToRad(90)), new Line(80, 70, -40, 70, 70, -40), new Line(70, 70, -40, 30, 70, -40),
                                                   new Line(30, 70, -40, 20, 70, -40), new Arc(20, 60, -40, 10, Utility.DegToRad(90), Utility.DegToRad(180)), new Line(10, 60, -40, 10, 50, -40), new Line(10, 50, -40, 10, 30, -40), new Line(10, 30, -40, 10, 20, -40),
                                                   new Arc(20, 20, -40, 10, Utility.DegToRad(180), Utility.DegToRad(270)), new Line(20, 10, -40, 30, 10, -40), new Line(30, 10, -40, 50, 10, -40));


            // Each group of three, taken from indices 2, 6, 10 and 14, is a short line, a corner
            // arc and another short line, sampled at 0.99 spacing. The long straights 5, 9, 13 and
            // 17 between them use spacing 1.
            var first8NurbSegs = new CompositeCurve(cc.CurveList.Skip(2).Take(3)).GetPointsByLength(0.99);
            var top10NurbSegs = new CompositeCurve(cc.CurveList.Skip(6).Take(3)).GetPointsByLength(0.99);
            var leftNurbSegs = new CompositeCurve(cc.CurveList.Skip(10).Take(3)).GetPointsByLength(0.99);
            var lastNurbSegs = new CompositeCurve(cc.CurveList.Skip(14).Take(3)).GetPointsByLength(0.99);

            List<Point3D> pts1 = new List<Point3D>();
            pts1.AddRange(cc.CurveList[0].GetPointsByLength(1.57).TakeAllButLast());      // First straight line
            pts1.AddRange(cc.CurveList[1].GetPointsByLength(1).TakeAllButLast());      // 1st straight line from 1st circle arc to Nurb

            pts1.AddRange(first8NurbSegs.TakeAllButLast());
            pts1.AddRange(cc.CurveList[5].GetPointsByLength(1).TakeAllButLast());

            pts1.AddRange(top10NurbSegs.TakeAllButLast());
            pts1.AddRange(cc.CurveList[9].GetPointsByLength(1).TakeAllButLast());
            pts1.AddRange(leftNurbSegs.TakeAllButLast());
            pts1.AddRange(cc.CurveList[13].GetPointsByLength(1).TakeAllButLast());
            pts1.AddRange(lastNurbSegs.TakeAllButLast());
            // Keeps its last point, so the path ends back at (50, 10).
            pts1.AddRange(cc.CurveList[17].GetPointsByLength(1));

            CompositeCurve cc2 = new CompositeCurve(new Line(50, 40, 50, 20), new Line(50, 20, 70, 20), new Arc(80, 20, 0, 10, Utility.DegToRad(-180), Utility.DegToRad(90)), new Line(80, 30, 80, 50),
                                                    new Arc(80, 60, 0, 10, Utility.DegToRad(90 * 3), Utility.DegToRad(90 * 6)), new Line(70, 60, 30, 60), new Arc(20, 60, 0, 10, Utility.DegToRad(90 * 3), Utility.DegToRad(90 * 0)),
                                                    new Line(20, 50, 20, 30), new Arc(20, 20, 0, 10, 0, Utility.DegToRad(-90 * 3)), new Line(30, 20, 50, 20));

            var pts2 = new List<Point3D>();

            // In Eyeshot Arc derives from Circle, so arcs take the first branch and are sampled at
            // spacing 1.3; lines use 1.
            for (int i = 0; i < cc2.CurveList.Count; i++)
            {
                if (cc2.CurveList[i] is Circle)
                {
                    if (i == cc2.CurveList.Count - 1)
                    {
                        pts2.AddRange(cc2.CurveList[i].GetPointsByLength(1.3));
                    }
                    else
                    {
                        pts2.AddRange(cc2.CurveList[i].GetPointsByLength(1.3).TakeAllButLast());
                    }
                }
                else
                {
                    if (i < cc2.CurveList.Count - 1)
                        pts2.AddRange(cc2.CurveList[i].GetPointsByLength(1).TakeAllButLast());
                    else
                        pts2.AddRange(cc2.CurveList[i].GetPointsByLength(1));
                }
            }

            bottom = new LinearPath(pts1);
            top = new LinearPath(pts2);

        }

        /// <summary>
        /// Three curves run along Y at x = 0, 40 and 80, and two cross them at the ends. l1 passes
        /// through the first point of each, and l2 passes through the last points plus an extra
        /// point at (60, 40, 0). The two sets therefore meet at shared points, which the Gordon
        /// construction relies on.
        /// </summary>
        public static Surface GetGordonSurface()
        {
            List<Point3D> pts = new List<Point3D>() { new Point3D(0, 0, 0), new Point3D(0, 20, 15), new Point3D(0, 40, 0), new Point3D(0, 60, 5) };
            var c1 = Curve.GlobalInterpolation(pts, 3);

            // pts is reused: it is cleared and refilled for each curve.
            pts.Clear();
            pts.Add(new Point3D(40, 0, 10)); pts.Add(new Point3D(40, 30, 15)); pts.Add(new Point3D(40, 50, 0));
            var c2 = Curve.GlobalInterpolation(pts, 2);

            pts.Clear();
            pts.Add(new Point3D(80, 0, 0)); pts.Add(new Point3D(80, 30, 20)); pts.Add(new Point3D(80, 60, 0));
            var c3 = Curve.GlobalInterpolation(pts, 2);

            pts.Clear();
            pts.Add(new Point3D(0, 0, 0)); pts.Add(new Point3D(40, 0, 10)); pts.Add(new Point3D(80, 0, 0));
            var l1 = Curve.GlobalInterpolation(pts, 2);

            pts.Clear();
            pts.Add(new Point3D(0, 60, 5)); pts.Add(new Point3D(40, 50, 0)); pts.Add(new Point3D(60, 40, 0)); pts.Add(new Point3D(80, 60, 0));
            var l2 = Curve.GlobalInterpolation(pts, 2);

            // The first list gives one direction of the network and the second the other; 0.01 is
            // the tolerance passed to Surface.Gordon.
            return Surface.Gordon(new List<ICurve>() { c1, c2, c3 }, new List<ICurve>() { l1, l2 }, 0.01);
        }
    }
}
