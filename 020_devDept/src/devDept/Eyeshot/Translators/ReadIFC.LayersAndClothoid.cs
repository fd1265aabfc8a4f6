/*
 * Provides helpers for reading IFC data: it flattens IFC property values into a keyed dictionary,
 * numbers repeated layer names, builds layers whose colours come from presentation styles, swaps
 * solids for meshes, reads trimming values, samples curves into points with running arc lengths,
 * and defines a plane-bound clothoid curve entity. CollectPropertyValues recurses through complex
 * properties into the same dictionary, so nested names share one key space with top-level names.
 * MakeUniqueName and ApplyLayerAssignment keep state across calls in nameCounts and Layers, while
 * the static helpers work only on their arguments. SampleCurvePoints must be called in curve
 * order, starting with entityIndex 0, because each later call extends the previous running total.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC : ReadFileAsync
    {
        #region Recursive property/pset extraction
        /// <summary>
        /// Stores one value for prop under prefix. Real measures are stored as a (type name,
        /// double) tuple so the measure kind is kept. Enumerated and list properties become a typed
        /// List&lt;T&gt;. Complex properties store their children under the children's own names
        /// and then null under their own name.
        /// </summary>
        private void CollectPropertyValues(string prefix, IIfcProperty prop, Dictionary<string, object> entityData)
        {
            // Duplicate keys are skipped, so the later Add cannot throw. The first value seen for
            // a name wins, and this also holds between a nested sub-property and a top-level
            // property that share a name.
            if (entityData.ContainsKey(prefix))
                return;

            object value = null;
            
            if (prop is IIfcPropertySingleValue singleValue)
            {
                if (singleValue.NominalValue != null)
                {
                    IExpressRealType expRealValue = singleValue.NominalValue as IExpressRealType;
                    if (expRealValue != null)
                    {
                        // For example, a real-typed nominal value of 2.5 is stored as (its runtime
                        // type name, 2.5), so a consumer can tell one measure kind from another
                        // with the same number.
                        value = new ValueTuple<string, double>(singleValue.NominalValue.GetType().Name, expRealValue.Value);
                    }
                    else
                    {
                        // All other nominal values (text, integers, booleans and so on) are stored
                        // as their raw underlying Value, without a type tag.
                        value = ((IExpressValueType)singleValue.NominalValue).Value;
                    }
                }
            }
            else if (prop is IIfcPropertyEnumeratedValue enumValue)
            {
                if (enumValue.EnumerationValues.Count > 0)
                {
                    // The element type of the list comes from the first value's runtime type. A
                    // later value of a different runtime type would make IList.Add on the typed
                    // list throw.
                    Type valueType = ((IIfcValue)enumValue.EnumerationValues[0]).Value.GetType();
                    // The list is built by reflection so that consumers get a List<T> of the real
                    // value type instead of a List<object>.
                    var listValues = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(valueType));
                    foreach (IIfcValue val in enumValue.EnumerationValues)
                    {
                        listValues.Add(((IExpressValueType)val).Value);
                    }
                    value = listValues;
                }
            }
            else if (prop is IIfcPropertyListValue listProp)
            {
                if (listProp.ListValues.Count > 0)
                {
                    // Built the same way as for enumerated values: the first element fixes T, and
                    // every element is unwrapped to its raw Value.
                    Type valueType = ((IIfcValue)listProp.ListValues[0]).Value.GetType();
                    var listValues = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(valueType));
                    foreach (IIfcValue val in listProp.ListValues)
                    {
                        listValues.Add(((IExpressValueType)val).Value);
                    }
                    value = listValues;
                }
            }
            else if (prop is IIfcComplexProperty complexProp)
            {
                // Sub-property names are not prefixed with the parent name, so two complex
                // properties with the same child name collide, and only the first one is kept.
                foreach (IIfcProperty subProp in complexProp.HasProperties)
                {
                    CollectPropertyValues((string)subProp.Name, subProp, entityData);
                }
            }

            // The value is still null when a single value has no nominal value, when a list is
            // empty, for complex properties, and for any property kind not handled above.
            entityData.Add(prefix, value);
        }
        #endregion

        /// <summary>
        /// Returns the name, then a string-table string, then a counter. The counter starts at 0
        /// for a name seen for the first time and goes up by one on each repeat, e.g. "Wall" gives
        /// suffix 0 and then suffix 1. The counts live in nameCounts for as long as the reader
        /// instance exists.
        /// </summary>
        private string MakeUniqueName(string layerName)
        {
            int count = 0;
            if (nameCounts.TryGetValue(layerName, out count))
            {
                count++;
                nameCounts[layerName] = count;
            }
            else
            {
                nameCounts.Add(layerName, count);
            }

            return layerName + StringTable.GetString(-1373338936) + count;
        }

        #region LayerContainment
        /// <summary>
        /// Always sets the entity's layer name. A Layer is created only the first time a name is
        /// seen, so later assignments with the same name neither update its description nor its
        /// colour.
        /// </summary>
        private void ApplyLayerAssignment(Entity entity, IIfcPresentationLayerAssignment ifcLayerAssignment)
        {
            string layerName = ifcLayerAssignment.Name;
            entity.LayerName = layerName;

            // An existing layer keeps the description, identifier and colour taken from the first
            // assignment that used its name.
            if (Layers.Contains(layerName))
                return;

            var layer = new Layer(layerName);

            layer.Description = ifcLayerAssignment.Description.HasValue ? (string)ifcLayerAssignment.Description.Value : null;
            layer.Identifier = ifcLayerAssignment.Identifier.HasValue ? (string)ifcLayerAssignment.Identifier.Value : null;

            // Every style is visited, and each match overwrites layer.Color, so the last surface
            // rendering or curve style in LayerStyles decides the final colour.
            if (ifcLayerAssignment is IIfcPresentationLayerWithStyle ifcLayerWithStyle)
            {
                foreach (IIfcPresentationStyle layerStyle in ifcLayerWithStyle.LayerStyles)
                {
                    if (layerStyle is IIfcSurfaceStyle ifcSurfaceStyle)
                    {
                        foreach (IIfcSurfaceStyleElementSelect style in ifcSurfaceStyle.Styles)
                        {
                            if (style is IIfcSurfaceStyleRendering ifcSurfaceStyleRendering)
                            {
                                double defaultTransparency = 1;
                                // A null value here means the rendering has no transparency, and
                                // the colour then gets full alpha.
                                double? transparency = ifcSurfaceStyleRendering.Transparency.HasValue ? (double)ifcSurfaceStyleRendering.Transparency.Value : default(double?);
                                // IFC transparency 0 means fully opaque, so alpha = (1 -
                                // transparency)·255, e.g. transparency 0.25 gives alpha 191; with
                                // no transparency the colour is fully opaque.
                                double? opacity = transparency == null ? defaultTransparency : defaultTransparency - transparency;
                                // opacity is never null at this point, so the alpha is 0.75 × 255
                                // = 191.25, and Convert.ToInt32 rounds that to 191.
                                double? opacityChars = opacity == null ? default : opacity * ((double)byte.MaxValue);
                                int opacityAsInt = Convert.ToInt32(opacityChars);
                                // Color.FromArgb(alpha, baseColor) keeps the RGB that
                                // DoubleArrayToColor produced from the IFC surface colour and
                                // replaces only its alpha.
                                layer.Color = System.Drawing.Color.FromArgb(opacityAsInt, Utility.DoubleArrayToColor(new double[] { (double)ifcSurfaceStyleRendering.SurfaceColour.Red, (double)ifcSurfaceStyleRendering.SurfaceColour.Green, (double)ifcSurfaceStyleRendering.SurfaceColour.Blue }));
                            }
                        }
                    }
                    else if (layerStyle is IIfcCurveStyle ifcCurveStyle)
                    {
                        // A curve colour that is not an RGB colour sets Color.Empty instead of a
                        // real colour.
                        if (ifcCurveStyle.CurveColour is IIfcColourRgb ifcColourRGB)
                            layer.Color = Utility.DoubleArrayToColor(new double[] { (double)ifcColourRGB.Red, (double)ifcColourRGB.Green, (double)ifcColourRGB.Blue });
                        else
                            layer.Color = System.Drawing.Color.Empty;
                    }
                }
            }

            Layers.Add(layer);
        }
        #endregion

        #region ConvertToMesh
        /// <summary>
        /// Replaces each Solid in place, at the same index, so list count and order stay unchanged.
        /// Non-solid entities are left as they are.
        /// </summary>
        internal static void ConvertSolidsToMeshes(IList<Entity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                if (entities[i] is Solid solid)
                {
                    entities[i] = solid.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);
                    // The translation ID and IFC properties are copied onto the new mesh by hand,
                    // so the mesh stays linked to its IFC source data.
                    entities[i].TranslationID = solid.TranslationID;
                    entities[i].IfcProperties = solid.IfcProperties;
                }
            }
        }
        #endregion

        #region RevolveProfiles
        /// <summary>
        /// A trimming list holds a point, a parameter, or both, in either order. For example,
        /// [point, 90] gives point and 90, while [45] gives 45 and a null point. angleValue stays
        /// -1 when the list is a lone point. The list must not be empty, and each element must be
        /// of the type expected at its position, or the cast throws.
        /// </summary>
        internal static void ReadTrimmingValues(IList<IIfcTrimmingSelect> profilePosition, out double angleValue, out IIfcCartesianPoint cartesianPoint)
        {
            angleValue = -1;
            cartesianPoint = null;
            IIfcCartesianPoint angle1Coord = profilePosition[0] as IIfcCartesianPoint;

            if (angle1Coord != null) //the first element of the trimmingSelect can either be a point or a number, depending on the rest of the property assignations
            {
                cartesianPoint = angle1Coord;
                if (profilePosition.Count > 1)
                {
                    angleValue = (double)((IfcParameterValue)profilePosition[1]);
                }
            }
            else
            {
                angleValue = (double)((IfcParameterValue)profilePosition[0]);
                if (profilePosition.Count > 1)
                {
                    cartesianPoint = (IIfcCartesianPoint)profilePosition[1];
                }
            }
        }
        #endregion

        #region NurbsSample
        /// <summary>
        /// Appends this curve's end total to totalLength, then samples points spaced by parameter,
        /// about one for every 15 units of length, and records each sample's cumulative arc length.
        /// Nothing happens, not even the total, when samplePoints or cumulativeLengths is null.
        /// </summary>
        internal static void SampleCurvePoints(IList<Point3D> samplePoints, List<double> cumulativeLengths, int entityIndex, List<double> totalLength, ICurve providerCurve)
        {
            if (samplePoints != null && cumulativeLengths != null)
            {
                if (entityIndex == 0)
                {
                    totalLength.Add(providerCurve.Length());
                }
                else
                {
                    // This reads the previous curve's total, so a call with entityIndex above 0
                    // fails if no earlier call has added a total.
                    double previousLength = totalLength[totalLength.Count - 1];
                    totalLength.Add(previousLength + providerCurve.Length());
                }

                double curveStart = providerCurve.Domain.Low;
                double curveEnd = providerCurve.Domain.High;

                // A negative upper domain bound is made positive before sampling.
                if (curveEnd < 0)
                    curveEnd *= -1;

                // Integer division of the truncated length. A length of 100 gives 6 divisions, and
                // a curve shorter than 15 gives 0, so it adds no samples even though its length
                // was already added to the total.
                int divisions = ((int)(providerCurve.Length())) / 15;

                for (int i = 0; i < divisions; i++)
                {
                    double curveParam;
                    // Parameters are spaced evenly from start to end, both included. For example,
                    // 6 divisions over [0, 1] give 0, 0.2, 0.4, 0.6, 0.8 and 1.0.
                    if (divisions != 1)
                        curveParam = curveStart + (i * ((curveEnd - curveStart) / (divisions - 1)));
                    else
                        curveParam = curveStart;

                    // The sample that lands exactly on curveEnd is dropped, so 6 divisions add 5
                    // points.
                    if (curveParam != curveEnd)
                    {
                        samplePoints.Add(providerCurve.PointAt(curveParam));
                        double curveLength;
                        providerCurve.GetLengthFromParam(curveParam, out curveLength);
                        // The first curve records its own length from the curve start. Later
                        // curves add the total of all earlier curves, which is the second-to-last
                        // entry because this call has already appended its own. For example, with
                        // totals [100, 250], a length of 30 on the second curve is stored as 130.
                        if (totalLength.Count == 1)
                            cumulativeLengths.Add(curveLength);
                        else
                            cumulativeLengths.Add(totalLength[totalLength.Count - 2] + curveLength);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Holds working data for one conversion. isOpen and isPeriodic are fixed when it is built,
        /// while solid, region, direction and the start and end values are set as the conversion
        /// goes on.
        /// </summary>
        private sealed class ConversionState
        {
            public readonly bool isOpen;
            public readonly bool isPeriodic;
            public Solid solid;
            public Region region;
            public Vector3D direction;
            public double startValue;
            public double endValue;

            public ConversionState(bool isOpen, bool isPeriodic)
            {
                this.isOpen = isOpen;
                this.isPeriodic = isPeriodic;
            }
        }

        #region flatPlane

        internal sealed partial class ClothoidCurve : PlanarEntity, ICurve, ICloneable
        {
            /// <summary>
            /// A signed scale. Its sign chooses the side the curve bends toward through Math.Sign
            /// in the phase, and its value multiplies both point positions and lengths.
            /// </summary>
            double scale;
            /// <summary>
            /// The public constructor sets this to (-∞, +∞). An infinite end makes Length return
            /// infinity and makes Regen clamp that end to ±10.
            /// </summary>
            Interval domainRange;

            int edgeIndex;
            bool fromBoolean;

            public ClothoidCurve(Plane plane, double scale)
                : base(plane)
            {
                SetScale(scale);
                SetDomain(new Interval(double.NegativeInfinity, double.PositiveInfinity));
            }

            /// <summary>
            /// Used by Clone, and SubCurve relies on it. It copies only the plane through the base
            /// constructor, plus scale and domain; EdgeIndex and FromBooleanIntersection keep their
            /// defaults.
            /// </summary>
            protected ClothoidCurve(ClothoidCurve source)
                : base(source)
            {
                SetScale(source.GetScale());
                SetDomain(source.Domain);
            }

            public double GetScale() => scale;

            /// <summary>
            /// Changing the scale changes the geometry, so the entity is marked for a full regen
            /// and recompile.
            /// </summary>
            public void SetScale(double value) { scale = value; RegenMode = regenType.RegenAndCompile; }

            #region Curve Member
            public Interval Domain { get => domainRange; }

            public void SetDomain(Interval value) { domainRange = value; RegenMode = regenType.RegenAndCompile; }

            public Point3D EndPoint => PointAt(Domain.High);

            public Point3D StartPoint => PointAt(Domain.Low);

            public bool IsClosed => false;

            public override object Clone() => new ClothoidCurve(this);

            /// <summary>
            /// Samples the curve evenly in parameter, with about one division per 10 units of
            /// length and 500 divisions when the length is infinite. For example, domain [0, 4]
            /// with length 35 gives 3 divisions, so 4 vertices at u = 0, 1.33, 2.67 and 4. A length
            /// under 10 still gives one division, which means the two end points only.
            /// </summary>
            public override void Regen(RegenParams rParams)
            {
                //arc length parameterized
                double len = Length();
                int divs = len == double.PositiveInfinity ? 500 : Math.Max(1, (int)(len / 10));

                Vertices = new Point3D[divs + 1];

                double minS = Domain.Left, maxS = Domain.Right;

                // An unbounded domain cannot be sampled, so infinite ends are drawn over [-10, 10]
                // instead.
                if (minS == double.NegativeInfinity)
                    minS = -10;

                if (maxS == double.PositiveInfinity)
                    maxS = 10;

                for (int i = 0; i < divs + 1; i++)
                {
                    double t = minS + i * ((maxS - minS) / divs);
                    Vertices[i] = PointAt(t);
                }

                UpdateBoundingBox();

                // The vertices are now current, so only compiling is left. Compile then sets the
                // mode to NotNeeded.
                RegenMode = regenType.CompileOnly;
            }

            public override void Compile(CompileParams cParams)
            {
                InitGraphicsData(cParams.RenderContext);
                CompileWire(cParams);
                RegenMode = regenType.NotNeeded;
            }

            protected internal override void Draw(DrawParams paramsData)
            {
                DrawWire(paramsData);
            }

            protected internal override void DrawForSelection(DrawForSelectionParams paramsData)
            { Draw(paramsData); }

            /// <summary>
            /// When the upper end is infinite, EndPoint cannot be evaluated, so the arrow is drawn
            /// at the inflection point u = 0.
            /// </summary>
            protected internal override void DrawDirection(DrawParams paramsData)
            {
                if (Domain.High == double.PositiveInfinity)
                    Utility.DrawArrowOnView(paramsData, TangentAt(0), PointAt(0));
                else
                    Utility.DrawArrowOnView(paramsData, this.EndTangent, EndPoint);
            }
            /// <summary>
            /// Lengths are measured from the inflection point u = 0 and grow as k·|u|, where k =
            /// |scale·√ArcLengthFactor|. Domain [-2, 3] gives 2k + 3k = 5k, while [1, 3] gives |1k
            /// − 3k| = 2k.
            /// </summary>
            public double Length()
            {
                double start, end;

                if (double.IsInfinity(Domain.Low) || double.IsInfinity(Domain.High))
                {
                    return double.PositiveInfinity;
                }
                else
                {
                    GetLengthFromParam(Domain.Low, out start);
                    GetLengthFromParam(Domain.High, out end);

                    if (Domain.Low * Domain.High < 0)
                    {
                        // Length is the sum of both distances with respect to the inflection point u = 0.                     
                        return start + end;
                    }

                    return Math.Abs(start - end);
                }
            }

            /// <summary>
            /// Flipping the plane's Y axis while negating the scale makes GetDerivative return the
            /// negated old derivative at every u, so the direction of travel flips. The domain
            /// itself is not changed.
            /// </summary>
            public void Reverse()
            {
                Vector3D axisY = Plane.AxisY;
                axisY.Negate();
                Plane = new Plane(Plane.Origin, Plane.AxisX, axisY);

                //revert scale
                SetScale(-GetScale());

                RegenMode = regenType.RegenAndCompile;
            }

            /// <summary>
            /// The curve counts as a point when its domain is no wider than 1e-12.
            /// </summary>
            public bool IsPoint => Domain.Length <= 1e-12;
            /// <summary>
            /// Returns a clone whose domain is set to [start, end] exactly as given, with no check
            /// that start &lt; end or that the range lies inside the current domain. It always
            /// returns true.
            /// </summary>
            public bool SubCurve(double start, double end, out ICurve subCurve)
            {
                subCurve = (ClothoidCurve)Clone();
                ((ClothoidCurve)subCurve).SetDomain(new Interval(start, end));
                return true;
            }

            public bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve)
            {
                throw new NotSupportedException();
            }

            public bool SplitAt(double param, out ICurve c1, out ICurve c2)
            {
                throw new NotSupportedException();
            }

            public bool SplitBy(Point3D point, out ICurve c1, out ICurve c2)
            {
                throw new NotSupportedException();
            }

            public bool SplitBy(IList<Point3D> points, out ICurve[] curves)
            {
                throw new NotSupportedException();
            }

            public bool TrimAt(double param, bool fromBeginning)
            {
                throw new NotSupportedException();
            }

            public bool TrimBy(Point3D point, bool fromBeginning)
            {
                throw new NotSupportedException();
            }

            public bool ExtendAt(double param)
            {
                throw new NotSupportedException();
            }

            public bool ExtendBy(Point3D point, bool fromBeginning = true)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Inverse of GetLengthFromParam for u ≥ 0 and a positive scale. For example, len 10
            /// with scale 2 gives 10 / (2·√ArcLengthFactor). A negative scale gives a negative
            /// parameter.
            /// </summary>
            public bool GetParamFromLength(double len, out double param)
            {
                param = len / (GetScale() * Math.Sqrt(Utility.ArcLengthFactor));                                   
                return true;
            }

            /// <summary>
            /// start is ignored: lengths are always measured from u = 0, not from start.
            /// </summary>
            public bool GetParamFromLength(double len, double start, out double param)
            {
                return GetParamFromLength(len, out param);
            }

            /// <summary>
            /// The length is linear in u because the curve is parameterized by arc length. Abs
            /// makes both sides of the inflection point positive, which Length relies on when it
            /// adds the two distances.
            /// </summary>
            public bool GetLengthFromParam(double u, out double len)
            {
                len = Math.Abs(GetScale() * u * Math.Sqrt(Utility.ArcLengthFactor));
                return true;
            }

            public Point3D[] IntersectWith(ICurve curve2, double tolerance = 0, bool allowExtensions = true)
            {
                throw new NotSupportedException();
            }

            public void ClosestPointTo(Point3D point, out double param)
            {
                throw new NotSupportedException();
            }

            public bool Project(Point3D pointToproject, out double param)
            {
                throw new NotSupportedException();
            }

            public ICurve[] GetIndividualCurves()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always planar. The caller receives a clone instead of the curve's own Plane
            /// instance.
            /// </summary>
            public bool IsPlanar(double tolerance, out Plane plane)
            {
                plane = (Plane)Plane.Clone();
                return true;
            }

            public bool IsInPlane(Plane p, double tolerance)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Always reports the curve as not linear and returns a null segment.
            /// </summary>
            public bool IsLinear(double tolerance, out Segment3D segment)
            {
                segment = null;
                return false;
            }
            #endregion

            #region frenet equations

            /// <summary>
            /// Integrates the cosine and sine phase terms from 0 to param by adaptive Simpson's
            /// method with tolerance 1e-12, then scales the result by scale·√π along the plane
            /// axes. Each call therefore does two numerical integrations, so PointAt is much
            /// costlier than GetDerivative.
            /// </summary>
            public Point3D PointAt(double param)
            {
                Func<double, double> cosFunc = ComputeCosinePhase;
                // The phase is π·sign(scale)·s²/2, so a negative scale mirrors the y component and
                // the curve bends toward −AxisY.
                Func<double, double> sinFunc = (s) => { return Math.Sin(Math.PI * Math.Sign(GetScale()) * s * s / 2); };

                double x = Utility.AdaptiveSimpsonsMethod(cosFunc, 0.0, param, 1e-12);
                double y = Utility.AdaptiveSimpsonsMethod(sinFunc, 0.0, param, 1e-12);

                return Plane.Origin + GetScale() * Math.Sqrt(Math.PI) * (x * Plane.AxisX + y * Plane.AxisY);
            }

            /// <summary>
            /// Evaluates the integrands of PointAt directly at param, with no integration. Because
            /// cos² + sin² = 1, the length of the vector is always |scale|·√π, which matches the
            /// evenly spaced sampling in Regen.
            /// </summary>
            public Vector3D GetDerivative(double param)
            {
                Func<double, double> cosFunc = (s) => { return Math.Cos(Math.PI * Math.Sign(GetScale()) * s * s / 2); };
                Func<double, double> sinFunc = (s) => { return Math.Sin(Math.PI * Math.Sign(GetScale()) * s * s / 2); };

                return GetScale() * Math.Sqrt(Math.PI) * (cosFunc(param) * Plane.AxisX + sinFunc(param) * Plane.AxisY);
            }

            public Vector3D TangentAt(double param)
            {
                Vector3D sDerivative = GetDerivative(param);

                // When the derivative cannot be normalized, for example when scale is 0 and the
                // vector is zero, null is returned instead of a vector.
                if (!sDerivative.Normalize())
                    return null;

                return sDerivative;
            }

            public Vector3D NormalAt(double param)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Evaluated at the domain ends. DrawDirection does not use EndTangent when the upper
            /// end is infinite.
            /// </summary>
            public Vector3D StartTangent
            {
                get { return TangentAt(Domain.Low); }
            }
            public Vector3D EndTangent
            {
                get { return TangentAt(Domain.High); }
            }
            #endregion

            #region Not Needed Geometry members

            public ICurve[] Offset(double offsetVal, Vector3D refDirectionNotParallelToCurvePlaneNormal, bool bothSides = false)
            {
                throw new NotSupportedException();
            }

            public Region OffsetToRegion(double offsetVal, bool bothSides)
            {
                throw new NotSupportedException();
            }

            public Point3D[] GetPointsByLength(double len)
            {
                throw new NotSupportedException();
            }

            public Point3D[] GetPointsByLengthPerSegment(double len)
            {
                throw new NotSupportedException();
            }

            public void GetTightBBox(out Point3D min, out Point3D max)
            {
                throw new NotSupportedException();
            }

            public void GetApproximatedBoundingBox(out Point3D min, out Point3D max)
            {
                throw new NotSupportedException();
            }

            public LinearPath ConvertToLinearPath(double minLen, double maxAngleInDegree)
            {
                throw new NotSupportedException();
            }

            public Mesh ExtrudeAsMesh(Vector3D translation, double chordTolerance, Mesh.natureType meshNature)
            {
                throw new NotSupportedException();
            }

            public Mesh ExtrudeAsMesh(double x, double y, double z, double chordTolerance, Mesh.natureType meshNature)
            {
                throw new NotSupportedException();
            }

            public T ExtrudeAsMesh<T>(Vector3D translation, double chordTolerance, Mesh.natureType meshNature) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public T ExtrudeAsMesh<T>(double x, double y, double z, double chordTolerance, Mesh.natureType meshNature) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public Mesh RevolveAsMesh(double start, double sweep, Point3D axisPos1, Point3D axisPos2, int slices, double chordTolerance, Mesh.natureType meshNature)
            {
                throw new NotSupportedException();
            }

            public Mesh RevolveAsMesh(double start, double sweep, Vector3D axisDir, Point3D axisPos, int slices, double chordTolerance, Mesh.natureType meshNature)
            {
                throw new NotSupportedException();
            }

            public T RevolveAsMesh<T>(double start, double sweep, Point3D axisPos1, Point3D axisPos2, int slices, double chordTolerance, Mesh.natureType meshNature) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public T RevolveAsMesh<T>(double start, double sweep, Vector3D axisDir, Point3D axisPos, int slices, double chordTolerance, Mesh.natureType meshNature) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public Mesh SweepAsMesh(ICurve profile, double radius, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames, Mesh.natureType meshNature = Mesh.natureType.Smooth)
            {
                throw new NotSupportedException();
            }

            public T SweepAsMesh<T>(ICurve profile, double radius, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames, Mesh.natureType meshNature = Mesh.natureType.Smooth) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public Mesh[] SweepAsMesh(ICurve profile, double chordTolerance, bool closePathMesh, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames, Mesh.natureType meshNature = Mesh.natureType.Smooth)
            {
                throw new NotSupportedException();
            }

            public T[] SweepAsMesh<T>(ICurve profile, double chordTolerance, bool closePathMesh, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames, Mesh.natureType meshNature = Mesh.natureType.Smooth) where T : Mesh, new()
            {
                throw new NotSupportedException();
            }

            public Curve GetNurbsForm()
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// A plain stored value. Clone does not copy it.
            /// </summary>
            public int EdgeIndex
            {
                get { return edgeIndex; }
                set { edgeIndex = value; }
            }

            /// <summary>
            /// A plain stored flag. Clone does not copy it either, so a copy starts at false.
            /// </summary>
            public bool FromBooleanIntersection
            {
                get { return fromBoolean; }
                set { fromBoolean = value; }
            }

            public Surface[] ExtrudeAsSurface(Line trajectory)
            {
                throw new NotSupportedException();
            }

            public Surface[] ExtrudeAsSurface(double x, double y, double z)
            {
                throw new NotSupportedException();
            }

            public Surface[] ExtrudeAsSurface(Vector3D translation)
            {
                throw new NotSupportedException();
            }

            public Surface[] ExtrudeAsSurface(Vector3D translation, double startOffsetVal, double endOffsetVal)
            {
                throw new NotSupportedException();
            }

            public Brep ExtrudeAsBrep(Line trajectory, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep ExtrudeAsBrep(double x, double y, double z, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep ExtrudeAsBrep(Vector3D translation, double startOffsetVal = 0, double endOffsetVal = 0)
            {
                throw new NotSupportedException();
            }

            public Surface[] RevolveAsSurface(double start, double sweep, Vector3D axisDir, Point3D axisPos)
            {
                throw new NotSupportedException();
            }

            public Surface[] RevolveAsSurface(double start, double sweep, Point3D startPoint, Point3D endPoint)
            {
                throw new NotSupportedException();
            }

            public Surface[] RevolveAsSurface(double start, double sweep, Line axis)
            {
                throw new NotSupportedException();
            }

            public Brep RevolveAsBrep(double start, double sweep, Vector3D axisDir, Point3D axisPos, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep RevolveAsBrep(Interval sweepInterval, Vector3D axisDir, Point3D axisPos, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep RevolveAsBrep(double start, double sweep, Point3D axisPos1, Point3D axisPos2, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep RevolveAsBrep(Interval sweepInterval, Point3D axisPos1, Point3D axisPos2, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }

            public Brep RevolveAsBrep(double start, double sweep, Line axis, double BulgeFactor = 0)
            {
                throw new NotSupportedException();
            }
            #endregion
        }
        #endregion
    }
}
