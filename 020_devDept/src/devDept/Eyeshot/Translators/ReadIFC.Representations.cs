/*
 * Converts an IFC product into an Eyeshot entity: BuildEntity reads the product's placement and
 * representation, recursively builds the products it decomposes into as a block, cuts the openings
 * of elements and attaches IFC properties. ReadRepresentation decides which representations become
 * geometry, gathering free-standing curves in the shared BooleanContext, and
 * ReadRepresentationItems converts the items and assigns layers. Whenever one representation or
 * one decomposed product yields several entities, they are wrapped in a new Block added to Blocks
 * and returned as a BlockReference to it. AreCurvesEquivalent compares two converted curves type
 * by type within a distance tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC : ReadFileAsync
    {
        /// <summary>
        /// Builds the entity for one product, or null when neither the product nor, for an element
        /// that fills a void, its opening yields geometry. isNested is true for recursive calls on
        /// decomposed children, which are placed right away instead of after opening cutting. On
        /// each path the placing transform is applied to the entity exactly once, tracked by flag.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity BuildEntity(Xbim.Ifc4.Interfaces.IIfcProduct product, bool isNested)
        {
            devDept.Eyeshot.Entities.Entity result;
            var entity = default(devDept.Eyeshot.Entities.Entity);
            // Both transforms stay identity when the product has no placement, so the later
            // TransformBy calls leave the geometry where it is.
            devDept.Geometry.Transformation identity = new devDept.Geometry.Identity();
            devDept.Geometry.Transformation identity2 = new devDept.Geometry.Identity();
            var flag = false;
            var context = new ReadIFC.BooleanContext();
            if (product.ObjectPlacement != null)
            {
                // The returned transform places the geometry; the first out value is passed on to
                // ApplyEntityProperties together with it, and the second is not used.
                identity = GetPlacementTransform(product.ObjectPlacement, out identity2, out var identity3);
            }

            if (product.Representation != null)
            {
                aert = ((Xbim.Common.IPersistEntity)product).ExpressType.ExpressName.Equals(StringTable.GetString(-1373302026));
                // context collects curves from curve-only representations while the geometry is
                // read; they are not part of the returned entity, so they are placed here on their
                // own.
                entity = ReadRepresentation(product.Representation, ref context);
                foreach (var icurve in context.curves)
                {
                    ((devDept.Eyeshot.Entities.Entity)icurve).TransformBy(identity);
                }
            }

            // Relations that decompose this product into parts; any entry turns the product into a
            // block holding its own geometry plus its parts.
            var array = ((Xbim.Ifc4.Interfaces.IIfcObjectDefinition)product).IsDecomposedBy.ToArray();
            // Nested children and decomposed products are placed now, before openings, because
            // they end up inside a block or become a block reference, and flag keeps them from
            // being transformed a second time below.
            if (isNested || array.Length != 0)
            {
                if (entity != null)
                {
                    entity.TransformBy(identity);
                }

                flag = true;
            }

            if (array.Length != 0)
            {
                var ifcLabel = ((Xbim.Ifc4.Interfaces.IIfcRoot)product).Name;
                string text;
                // The product name is preferred for the block name; a missing or empty name falls
                // back to the IFC type name. The entity label is appended, so two products with
                // the same name still give different block names.
                var condition = !string.IsNullOrEmpty(ifcLabel.HasValue ? (string)ifcLabel.GetValueOrDefault() : null);
                if (condition)
                {
                    ifcLabel = ((Xbim.Ifc4.Interfaces.IIfcRoot)product).Name;
                    text = ifcLabel.HasValue ? (string)ifcLabel.GetValueOrDefault() : null;
                }
                else
                {
                    text = ((Xbim.Common.IPersistEntity)product).ExpressType.ExpressName;
                }

                var text2 = StringTable.GetString(-1373253280) + ((Xbim.Common.IPersistEntity)product).EntityLabel;
                var block = new Block(text + text2);
                if (entity != null)
                {
                    // entity is non-null here only when it came from ReadRepresentation, so
                    // Representation is set and its label tags the product's own geometry inside
                    // the block.
                    entity.TranslationID = new devDept.Eyeshot.Entities.TranslationIdentifier(((Xbim.Common.IPersistEntity)product.Representation).EntityLabel);
                    block.Entities.Add(entity);
                }

                foreach (var ifcRelAggregates in array)
                {
                    foreach (var ifcObjectDefinition in ifcRelAggregates.RelatedObjects)
                    {
                        var ifcProduct = ifcObjectDefinition as Xbim.Ifc4.Interfaces.IIfcProduct;
                        if (ifcProduct != null)
                        {
                            // Each child product is built recursively with isNested true, so it is
                            // already placed by its own placement when added; a child that has
                            // parts itself comes back as a reference to its own block. Children
                            // without geometry are skipped.
                            var entity2 = BuildEntity(ifcProduct, true);
                            if (entity2 != null)
                            {
                                block.Entities.Add(entity2);
                                // Parent links the child to this product through the product's
                                // GlobalId.
                                entity2.IfcProperties.Parent = (string)((Xbim.Ifc4.Interfaces.IIfcRoot)product).GlobalId;
                            }
                        }
                    }
                }

                Blocks.Add(block);
                // From here on the product is represented by a reference to the block; flag is
                // already true, so the reference is not transformed again below.
                entity = new devDept.Eyeshot.Entities.BlockReference(block.Name);
            }

            {
                var ifcElement = product as Xbim.Ifc4.Interfaces.IIfcElement;
                if (entity != null)
                {
                    var entities = default(List<devDept.Eyeshot.Entities.Entity>);
                    if (ifcElement != null)
                    {
                        // Openings are only looked for on elements that produced geometry.
                        var array2 = ifcElement.HasOpenings.ToArray();
                        if (array2.Length != 0)
                        {
                            if (entity is devDept.Eyeshot.Entities.Brep)
                            {
                                // A log line is written when the host is a Brep; cutting still
                                // goes ahead.
                                log.AppendLine(StringTable.GetString(-1373302050));
                            }

                            // Opening geometry that uses a different placement than its host must
                            // be cut in placed coordinates. In that case the host is transformed
                            // first, and CutOpenings is told through flag.
                            if (!flag)
                            {
                                var openingContext = new ReadIFC.OpeningContext
                                {
                                    placementLabel = ((Xbim.Common.IPersistEntity)product.ObjectPlacement)?.EntityLabel
                                };
                                // openingContext carries the host's placement label, null without
                                // a placement, into HasDifferentPlacement, which Any calls once
                                // per void relation until one returns true.
                                if (array2.Any(new Func<Xbim.Ifc4.Interfaces.IIfcRelVoidsElement, bool>(openingContext.HasDifferentPlacement)))
                                {
                                    entity.TransformBy(identity);
                                    flag = true;
                                }
                            }

                            // CutOpenings returns the host with the openings removed and passes
                            // back the opening entities through entities.
                            entity = CutOpenings(entity, ifcElement, flag, out entities);
                        }
                    }

                    // Non-nested products without a conflicting opening are transformed only now,
                    // after CutOpenings has worked in local coordinates.
                    if (!flag)
                    {
                        entity.TransformBy(identity);
                    }

                    // Properties are applied after the final transform, so they are attached to
                    // the placed entity.
                    ApplyEntityProperties(entity, product, identity2, identity, context);
                    // entities is null unless CutOpenings ran, that is, for non-elements and for
                    // elements without opening relations.
                    entity.IfcProperties.Openings = entities;
                    result = entity;
                }
                else if (ifcElement == null)
                {
                    result = null;
                }
                else
                {
                    // An element with no geometry of its own that fills a void takes the geometry
                    // of the first opening it fills; further relations are ignored.
                    var array3 = ifcElement.FillsVoids.ToArray();
                    if (array3.Length != 0)
                    {
                        var ifcProduct2 = array3[0].RelatingOpeningElement;
                        if (ifcProduct2.Representation != null)
                        {
                            devDept.Geometry.Transformation identity4 = new devDept.Geometry.Identity();
                            if (ifcProduct2.ObjectPlacement != null)
                            {
                                // The opening's own placement places this geometry, not the
                                // product's; both out values are unused.
                                identity4 = GetPlacementTransform(ifcProduct2.ObjectPlacement, out var identity5, out var identity6);
                            }

                            entity = ReadRepresentation(ifcProduct2.Representation, ref context);
                            if (entity != null)
                            {
                                entity.TransformBy(identity4);
                            }

                            // The product's properties and transforms are attached, while the
                            // geometry comes from the opening.
                            ApplyEntityProperties(entity, product, identity2, identity, context);
                            result = entity;
                        }
                        else
                        {
                            result = null;
                        }
                    }
                    else
                    {
                        result = null;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Collects entities from every accepted representation. Returns null when none yields
        /// geometry, the single entity when exactly one does, and otherwise a reference to a new
        /// block holding them all, named from a fixed prefix plus the representation's entity
        /// label.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity ReadRepresentation(Xbim.Ifc4.Interfaces.IIfcProductRepresentation representation, ref ReadIFC.BooleanContext context)
        {
            var list = new List<devDept.Eyeshot.Entities.Entity>();
            foreach (var ifcRepresentation in representation.Representations)
            {
                var ifcIdentifier = ifcRepresentation.RepresentationIdentifier;
                // A missing identifier is read as an empty string, so the comparisons below need
                // no null check.
                var text = (string)(ifcIdentifier.HasValue ? ifcIdentifier.GetValueOrDefault() : (Xbim.Ifc4.MeasureResource.IfcLabel)string.Empty);
                // Representations matching the prefix test or one of the two exact names go to
                // ReadRepresentationItems; every other one is either read as curves or logged and
                // skipped.
                if (!text.StartsWith(StringTable.GetString(-1373305928)) && !text.Equals(StringTable.GetString(-1373302119)) && !text.Equals(StringTable.GetString(-1373302401)))
                {
                    if (text.Equals(StringTable.GetString(-1373302138)))
                    {
                        // For the curve identifier only IIfcCurve items are converted, and the
                        // results go to context.curves instead of the returned list; other items
                        // of that representation are dropped and nothing is logged.
                        using (var items = ifcRepresentation.Items.GetEnumerator())
                        {
                            while (items.MoveNext())
                            {
                                var ifcRepresentationItem = items.Current;
                                var ifcCurve = ifcRepresentationItem as Xbim.Ifc4.Interfaces.IIfcCurve;
                                if (ifcCurve != null)
                                {
                                    var icurve = ConvertCurve(ifcCurve, false, null, null);
                                    if (icurve != null)
                                    {
                                        context.curves.Add(icurve);
                                    }
                                }
                            }

                            continue;
                        }
                    }

                    // Skipped representations are reported in the log with their identifier, the
                    // representation's type name and its entity label.
                    var stringBuilder = log;
                    var stringBuilder2 = stringBuilder;
                    var stringBuilder3 = new StringBuilder();
                    stringBuilder3.Append(StringTable.GetString(-1373302147));
                    stringBuilder3.Append(text);
                    stringBuilder3.Append(StringTable.GetString(-1373302210));
                    stringBuilder3.Append(((Xbim.Common.IPersistEntity)representation).ExpressType.ExpressName);
                    stringBuilder3.Append(StringTable.GetString(-1373253280));
                    stringBuilder3.Append(((Xbim.Common.IPersistEntity)representation).EntityLabel);
                    stringBuilder2.AppendLine(stringBuilder3.ToString());
                    continue;
                }

                list.AddRange(ReadRepresentationItems(ifcRepresentation, ref context));
            }

            if (list.Count > 1)
            {
                var block = new Block(StringTable.GetString(-1373302221) + ((Xbim.Common.IPersistEntity)representation).EntityLabel);
                block.Entities.AddRange(list);
                Blocks.Add(block);
                return new devDept.Eyeshot.Entities.BlockReference(block.Name);
            }

            return list.Count == 0 ? null : list[0];
        }

        /// <summary>
        /// Converts every item of one representation, skipping items that give no entity, and
        /// returns the results in item order.
        /// </summary>
        private devDept.Eyeshot.Entities.Entity[] ReadRepresentationItems(Xbim.Ifc4.Interfaces.IIfcRepresentation representation, ref ReadIFC.BooleanContext context)
        {
            var list = new List<devDept.Eyeshot.Entities.Entity>();
            foreach (var ifcRepresentationItem in representation.Items)
            {
                var entity = ConvertRepresentationItem(ifcRepresentationItem, ref context);
                if (entity != null)
                {
                    // Translation properties are set before the layer check, so every converted
                    // item gets them regardless of layer.
                    SetTranslationProperties(entity, ifcRepresentationItem, context);
                    // Only entities still on the default layer get a layer here; a layer already
                    // chosen during conversion is kept. Only the first layer assignment of the
                    // representation is used, and without any, a fixed fallback layer is created
                    // on first use and shared by later entities.
                    if (entity.LayerName.Equals(Layer.DefaultLayerName, StringComparison.Ordinal))
                    {
                        var array = representation.LayerAssignments.ToArray();
                        if (array.Length != 0)
                        {
                            ApplyLayerAssignment(entity, array[0]);
                        }
                        else
                        {
                            if (!Layers.Contains(StringTable.GetString(-1373302588)))
                            {
                                Layers.Add(StringTable.GetString(-1373302588));
                            }

                            entity.LayerName = StringTable.GetString(-1373302588);
                        }
                    }

                    list.Add(entity);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Decides whether two converted curves describe the same geometry. Curves of different
        /// runtime types are never equivalent; positions are compared against the squared
        /// tolerance, radii against the tolerance itself and angles against the angular tolerance.
        /// Throws for a curve type it does not handle.
        /// </summary>
        private bool AreCurvesEquivalent(devDept.Eyeshot.Entities.ICurve first, devDept.Eyeshot.Entities.ICurve second, double tolerance)
        {
            if (first.GetType() != second.GetType())
            {
                return false;
            }

            // Squared so positions can be compared with DistanceSquared without a square root:
            // tolerance 0.01 gives 0.0001, so centers 0.008 apart (0.000064) pass and centers
            // 0.011 apart (0.000121) fail.
            var num = tolerance * tolerance;
            // Angular tolerance, taken as the fraction ChainingTolerance of a full turn (2π radians). It is
            // used both for axis coincidence and for comparing arc and ellipse parameter domains.
            var num2 = devDept.Geometry.Utility.ChainingTolerance * 6.2831853071795862;
            if (first is devDept.Eyeshot.Entities.CompositeCurve compositeCurve)
            {
                if (second is devDept.Eyeshot.Entities.CompositeCurve compositeCurve2)
                {
                    if (compositeCurve.CurveList.Count != compositeCurve2.CurveList.Count)
                    {
                        return false;
                    }

                    var count = compositeCurve.CurveList.Count;
                    // Each sub-curve of the first composite must match some sub-curve of the
                    // second; the search starts at the same index i and wraps around, so for count
                    // 3 and i 2 the order tried is 2, 0, 1. Sub-curves are compared recursively
                    // with the same tolerance.
                    for (var i = 0; i < count; i++)
                    {
                        var flag = false;
                        for (var j = 0; j < count; j++)
                        {
                            var b2 = (i + j) % count;
                            if (AreCurvesEquivalent(compositeCurve.CurveList[i], compositeCurve2.CurveList[b2], tolerance))
                            {
                                flag = true;
                                break;
                            }
                        }

                        if (!flag)
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            if (first is devDept.Eyeshot.Entities.LinearPath linearPath && second is devDept.Eyeshot.Entities.LinearPath linearPath2)
            {
                // Polylines must have the same vertex count and match vertex by vertex in order,
                // so the same path listed in reverse is not equivalent.
                if (linearPath.Vertices.Length != linearPath2.Vertices.Length)
                {
                    return false;
                }

                for (var k = 0; k < linearPath.Vertices.Length; k++)
                {
                    if (devDept.Geometry.Point3D.DistanceSquared(linearPath.Vertices[k], linearPath2.Vertices[k]) > num)
                    {
                        return false;
                    }
                }

                return true;
            }

            if (first is devDept.Eyeshot.Entities.PlanarEntity planarEntity && second is devDept.Eyeshot.Entities.PlanarEntity planarEntity2)
            {
                // Planar curves must share both the normal and the in-plane X axis, so two equal
                // circles whose planes are rotated about the normal do not match.
                var condition = !devDept.Geometry.Vector3D.AreCoincident(planarEntity.Plane.AxisZ, planarEntity2.Plane.AxisZ, num2);
                if (condition || !devDept.Geometry.Vector3D.AreCoincident(planarEntity.Plane.AxisX, planarEntity2.Plane.AxisX, num2))
                {
                    return false;
                }

                var arc = first as devDept.Eyeshot.Entities.Arc;
                var condition2 = arc != null;
                if (condition2)
                {
                    var arc2 = second as devDept.Eyeshot.Entities.Arc;
                    var condition3 = arc2 != null;
                    if (condition3)
                    {
                        // Arcs must agree in radius, in the start and end of the parameter domain
                        // and in center; the first failed check returns false.
                        if (Math.Abs(arc.Radius - arc2.Radius) <= tolerance)
                        {
                            var domain = arc.Domain;
                            if (Math.Abs(domain.Min - arc2.Domain.Min) <= num2)
                            {
                                var domain2 = arc.Domain;
                                if (Math.Abs(domain2.Max - arc2.Domain.Max) <= num2)
                                {
                                    return devDept.Geometry.Point3D.DistanceSquared(arc.Center, arc2.Center) <= num;
                                }
                            }
                        }

                        return false;
                    }
                }

                var circle2 = first as devDept.Eyeshot.Entities.Circle;
                var condition4 = circle2 != null;
                if (condition4)
                {
                    var circle3 = second as devDept.Eyeshot.Entities.Circle;
                    var flag3 = circle3 != null;
                    if (flag3)
                    {
                        // Circles have no domain to compare, so radius and center decide.
                        return Math.Abs(circle2.Radius - circle3.Radius) <= tolerance && devDept.Geometry.Point3D.DistanceSquared(circle2.Center, circle3.Center) <= num;
                    }
                }

                var ellipticalArc = first as devDept.Eyeshot.Entities.EllipticalArc;
                var condition5 = ellipticalArc != null;
                if (condition5)
                {
                    var ellipticalArc2 = second as devDept.Eyeshot.Entities.EllipticalArc;
                    if (ellipticalArc2 != null)
                    {
                        // Elliptical arcs compare both radii, then both domain ends, then the
                        // center; any failed step returns false.
                        if (Math.Abs(ellipticalArc.RadiusX - ellipticalArc2.RadiusX) <= tolerance && Math.Abs(ellipticalArc.RadiusY - ellipticalArc2.RadiusY) <= tolerance)
                        {
                            var domain3 = ellipticalArc.Domain;
                            if (Math.Abs(domain3.Min - ellipticalArc2.Domain.Min) <= num2)
                            {
                                var domain2 = ellipticalArc.Domain;
                                if (Math.Abs(domain2.Max - ellipticalArc2.Domain.Max) <= num2)
                                {
                                    return devDept.Geometry.Point3D.DistanceSquared(ellipticalArc.Center, ellipticalArc2.Center) <= num;
                                }
                            }
                        }

                        return false;
                    }
                }

                var ellipse2 = first as devDept.Eyeshot.Entities.Ellipse;
                var condition6 = ellipse2 != null;
                if (condition6)
                {
                    var ellipse3 = second as devDept.Eyeshot.Entities.Ellipse;
                    if (ellipse3 != null)
                    {
                        return Math.Abs(ellipse2.RadiusX - ellipse3.RadiusX) <= tolerance && Math.Abs(ellipse2.RadiusY - ellipse3.RadiusY) <= tolerance && devDept.Geometry.Point3D.DistanceSquared(ellipse2.Center, ellipse3.Center) <= num;
                    }
                }

                // Reached by a planar curve type other than the four handled above.
                throw new EyeshotException(StringTable.GetString(-1373302256) + first?.GetType() + StringTable.GetString(-1373302268));
            }

            if (first is devDept.Eyeshot.Entities.Line line && second is devDept.Eyeshot.Entities.Line line2)
            {
                return devDept.Geometry.Point3D.DistanceSquared(line.StartPoint, line2.StartPoint) <= num && devDept.Geometry.Point3D.DistanceSquared(line.EndPoint, line2.EndPoint) <= num;
            }

            if (first is devDept.Eyeshot.Entities.Curve curve && second is devDept.Eyeshot.Entities.Curve curve2)
            {
                // NURBS curves must first agree in degree, knot count and control point count
                // before any values are compared.
                var condition7 = curve.Degree != curve2.Degree || curve.KnotVector.Length != curve2.KnotVector.Length;
                if (condition7 || curve.ControlPoints.Length != curve2.ControlPoints.Length)
                {
                    return false;
                }

                for (var l = 0; l < curve.ControlPoints.Length; l++)
                {
                    // Control points are compared by their Euclid positions, in order.
                    if (devDept.Geometry.Point3D.DistanceSquared(curve.ControlPoints[l].Euclid, curve2.ControlPoints[l].Euclid) > num)
                    {
                        return false;
                    }
                }

                var domain4 = curve.Domain;
                var num3 = domain4.Length;
                domain4 = curve2.Domain;
                double num4;
                // The domain tolerance scales with the shorter of the two domains. For lengths 10
                // and 12 and ChainingTolerance 0.001, the tolerance is 0.01, so the curves differ here by 2 and
                // fail.
                if (num3 >= domain4.Length)
                {
                    domain4 = curve2.Domain;
                    num4 = domain4.Length * devDept.Geometry.Utility.ChainingTolerance;
                }
                else
                {
                    domain4 = curve.Domain;
                    num4 = domain4.Length * devDept.Geometry.Utility.ChainingTolerance;
                }

                var num5 = num4;
                domain4 = curve.Domain;
                // The same domain tolerance then bounds each knot difference below.
                if (Math.Abs(domain4.Length - curve2.Domain.Length) > num5)
                {
                    return false;
                }

                var num6 = 0;
                while (num6 < curve.KnotVector.Length)
                {
                    if (Math.Abs(curve.KnotVector[num6] - curve2.KnotVector[num6]) > num5)
                    {
                        return false;
                    }

                    num6++;
                }

                return true;
            }

            // Any curve type not handled above ends here.
            throw new Exception(StringTable.GetString(-1373302256) + first?.GetType() + StringTable.GetString(-1373302268));
        }
    }
}
