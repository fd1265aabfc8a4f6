/*
 * Turns IFC data into Eyeshot geometry and metadata. It builds transforms from IFC cartesian
 * transformation operators and points, and converts between curve parameters and lengths. It also
 * picks entity colors from IFC surface styles and copies identification, materials, property sets
 * and quantities onto entities. ParameterToLength and LengthToParameter call each other for
 * composite curves, and both read the shared angleUnit field. A BooleanContext hands data along:
 * SetTranslationProperties moves its region and direction into fresh IfcProperties and clears
 * them, and ApplyEntityProperties keeps existing IfcProperties, transforms those two values by the
 * placement and copies the context curves.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

using devDept.Eyeshot.Entities;
using devDept.Geometry;

using Xbim.Ifc;
using Xbim.Ifc4.Interfaces;

#endregion

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Reads native IFC format.
	/// </summary>
	public partial class ReadIFC : ReadFileAsync
	{
		/// <summary>
		/// Keeps the regions whose bounding rectangles overlap in plane coordinates.
		/// </summary>
		/// <param name="regions">Regions to check.</param>
		/// <param name="hasOverlap">used to detect if any overlapping items existed in order to perform a refinement pass</param>
		private static Queue<devDept.Eyeshot.Entities.Region> GetOverlappingRegions(Queue<devDept.Eyeshot.Entities.Region> regions, out bool hasOverlap)
		{
			//Filter overlapping regions
			(devDept.Eyeshot.Entities.Region r, double[] overlapArea)[] intersects = regions.Select(q =>
			{
				// Regenerating first makes BoxMin and BoxMax reflect the current geometry before
				// they are projected.
				q.Regen(0.001);
				// Each region's box corners are projected onto that region's own plane, so a box
				// from (0,0) to (2,1) becomes the array [0, 0, 2, 1].
				var min = q.Plane.Project(q.BoxMin);
				var max = q.Plane.Project(q.BoxMax);
				return (q, new[] { min.X, min.Y, max.X, max.Y });
			}).ToArray();
			// One flag per region; the inner loop starts at i + 1, so each unordered pair is
			// tested once and both members get flagged.
			var overlapping = new bool[intersects.Length];
			hasOverlap = false;
			for (var i = 0; i < intersects.Length; i++)
			{
				var (minX1, minY1, maxX1, maxY1) = (intersects[i].overlapArea[0], intersects[i].overlapArea[1], intersects[i].overlapArea[2], intersects[i].overlapArea[3]);
				for (var j = i + 1; j < intersects.Length; j++)
				{
					var (minX2, minY2, maxX2, maxY2) = (intersects[j].overlapArea[0], intersects[j].overlapArea[1], intersects[j].overlapArea[2], intersects[j].overlapArea[3]);
					// Rectangles with zero width or height never count. Edges that only touch do
					// count because of <= and >=, so [0,0,2,1] and [2,0,3,1] overlap at x = 2.
					if (minX1 != maxX1 && minY1 != maxY1 && minX2 != maxX2 && maxY2 != minY2 && minX1 <= maxX2 && maxX1 >= minX2 && minY1 <= maxY2 && maxY1 >= minY2)
					{
						//overlapping in plane coordinates
						overlapping[i] = overlapping[j] = true;
						hasOverlap = true;
					}
				}
			}
			// Regions that overlap nothing are dropped, and the flagged ones are enqueued from
			// last to first, reversing their input order.
			var result = new Queue<devDept.Eyeshot.Entities.Region>(regions.Count);
			for (var i = intersects.Length - 1; i >= 0; i--)
				if (overlapping[i])
					result.Enqueue(intersects[i].r);
			return result;
		}
		/// <summary>
		/// Makes sure ICurve is closed by making sure first and last vertex overlap exactly
		/// LinearPath will only overwrite the last vertex overlapping the first one
		/// Other entities type needs to be recreated as a linear path.
		/// </summary>
		private static void CloseCurve(ref ICurve curve, double deviation)
		{
			// The last vertex becomes a clone of the first, so the path closes without two slots
			// sharing one Point3D instance, and the vertex count stays the same.
			if (curve is LinearPath asLinearPath)
				asLinearPath.Vertices[asLinearPath.Vertices.Length - 1] = (Point3D)asLinearPath.Vertices[0].Clone();
			else
			{
				// Non-LinearPath curves must also be Entities. They are regenerated at the given
				// deviation to get vertices, closed the same way, and replaced through the ref
				// parameter by a LinearPath over those vertices.
				var asEntity = (Entity)curve;
				asEntity.Regen(deviation);
				asEntity.Vertices[asEntity.Vertices.Length - 1] = (Point3D)asEntity.Vertices[0].Clone(); //making sure ends actually match
				curve = new LinearPath(asEntity.Vertices);
			}
		}
		private Transformation Create2DTransform(IIfcCartesianTransformationOperator2D transformOperator)
		{
			var mo = ToPoint3D(transformOperator.LocalOrigin);
			// Missing axes default to X and Y, and the third axis is always Vector3D.AxisZ.
			var a1 = transformOperator.Axis1 == null ? new Vector3D(1, 0, 0) : DirectionConverter.ToVector3D(transformOperator.Axis1);
			var a2 = transformOperator.Axis2 == null ? new Vector3D(0, 1, 0) : DirectionConverter.ToVector3D(transformOperator.Axis2);
			Transformation ret;
			// A non-uniform operator scales each axis separately: Scl 2 and Scl2 3 turn (1,0,0)
			// and (0,1,0) into (2,0,0) and (0,3,0). Otherwise the single Scl is applied by
			// composing a Scaling.
			if (transformOperator is IIfcCartesianTransformationOperator2DnonUniform asNU)
			{
				a1 *= (double)asNU.Scl;
				a2 *= (double)asNU.Scl2;
				ret = new Transformation(mo, a1, a2, Vector3D.AxisZ);
			}
			else
				ret = new Transformation(mo, a1, a2, Vector3D.AxisZ) * new Scaling((double)transformOperator.Scl);
			return ret;
		}
		private Transformation GetMappedItemTransform(IIfcMappedItem mappedItem)
		{
			// The mapping target is cast straight to the 3D operator interface; a target of any
			// other kind throws here.
			var to = (IIfcCartesianTransformationOperator3D)mappedItem.MappingTarget;
			var mo = ToPoint3D(to.LocalOrigin);
			Vector3D a1;
			// Given axes are normalized, so only the Scl values set the scale; missing axes
			// default to the unit X, Y and Z vectors.
			if (to.Axis1 != null)
			{
				a1 = DirectionConverter.ToVector3D(to.Axis1);
				a1.Normalize();
			}
			else
				a1 = new Vector3D(1, 0, 0);
			Vector3D a2;
			if (to.Axis2 != null)
			{
				a2 = DirectionConverter.ToVector3D(to.Axis2);
				a2.Normalize();
			}
			else
				a2 = new Vector3D(0, 1, 0);
			Vector3D a3;
			if (to.Axis3 != null)
			{
				a3 = DirectionConverter.ToVector3D(to.Axis3);
				a3.Normalize();
			}
			else
				a3 = new Vector3D(0, 0, 1);
			Transformation ret;
			if (to is IIfcCartesianTransformationOperator3DnonUniform asNU)
			{
				a1 *= (double)asNU.Scl;
				a2 *= (double)asNU.Scl2;
				a3 *= (double)asNU.Scl3;
				ret = new Transformation(mo, a1, a2, a3);
			}
			else
				ret = new Transformation(mo, a1, a2, a3) * new Scaling((double)to.Scl);
			return ret;
		}
		private Point3D ToPoint3D(IIfcCartesianPoint point)
		{
			// X is used as is, while a NaN Y or Z becomes 0, so a 2D IFC point lands at z = 0.
			return new Point3D(point.X, double.IsNaN(point.Y) ? 0 : point.Y, double.IsNaN(point.Z) ? 0 : point.Z);
		}
		private double ParameterToLength(ICurve curve, double length)
		{
			switch (curve)
			{
				case Circle _:
				case Ellipse _:
					{
						// For circles and ellipses the parameter is an angle; degrees are
						// converted to radians and other units pass through unchanged.
						if (angleUnit != AngleUnitKind.Degree)
							return length;
						else
							return Utility.DegToRad(length);
					}
				case LinearPath asLinearPath:
					{
						//back-end allows for fractional param between 0 and vertex count but you need to back-translate it into a pseudo-length
						var asBasic = (int)length;
						var asFrac = length - asBasic;
						var ret = 0.0;
						int i;
						for (i = 0; i < asBasic; i++)
							ret += Point3D.Distance(asLinearPath.Vertices[i], asLinearPath.Vertices[i + 1]);
						if (asFrac > 0)
						{
							var lastPartlength = Point3D.Distance(asLinearPath.Vertices[i], asLinearPath.Vertices[i + 1]);
							ret += lastPartlength * asFrac;
						}
						return ret;
					}
				case Line _:
					{
						// A line scales the parameter by its domain length, so a domain of length
						// 10 and a parameter of 0.3 give 3.
						var l = curve.Domain;
						return l.Length * length;
					}
				case CompositeCurve asComposite:
					{
						// Each child's parameter span is found by converting its domain length
						// back to a parameter. If the remaining parameter fits in that span, the
						// child's length for it is added and returned; otherwise the child's
						// domain length is added and its span subtracted. A parameter past all
						// children returns the summed domain lengths.
						var offsetSoFar = 0.0;
						foreach (var c in asComposite.CurveList)
						{
							var len = LengthToParameter(c, c.Domain.Length);
							if (len >= length)
							{
								offsetSoFar += ParameterToLength(c, length);
								return offsetSoFar;
							}
							else
							{
								offsetSoFar += c.Domain.Length;
								length -= len;
							}
						}
						return offsetSoFar;
					}
				default:
					// Unsupported curve types are logged and the value is returned unchanged.
					log.AppendLine(StringTable.GetString(-1373300916));
					return length;
			}
		}
		private double LengthToParameter(ICurve curve, double length)
		{
			switch (curve)
			{
				case Circle _:
				case Ellipse _:
					{
						// Mirror of ParameterToLength: with degree units the length, read as
						// radians, is turned into degrees.
						if (angleUnit != AngleUnitKind.Degree)
							return length;
						else
							return Utility.RadToDeg(length);
					}
				case LinearPath asLinearPath:
					{
						// The length is walked segment by segment, and the remainder becomes a
						// fraction of the segment it falls in. A length at or past the end gives
						// the whole vertex span, for example 3 for 4 vertices.
						var remaining = length;
						for (var i = 0; i < asLinearPath.Vertices.Length - 1; i++)
						{
							var segLength = Point3D.Distance(asLinearPath.Vertices[i], asLinearPath.Vertices[i + 1]);
							if (remaining < segLength)
								return i + remaining / segLength;
							remaining -= segLength;
						}
						return asLinearPath.Vertices.Length - 1;
					}
				case CompositeCurve asComposite:
					{
						var offsetSoFar = 0.0;
						foreach (var c in asComposite.CurveList)
						{
							// Child domain lengths are consumed in order while the children's
							// parameter spans are accumulated; the child that holds the remaining
							// length adds only its partial parameter.
							if (c.Domain.Length >= length)
							{
								offsetSoFar += LengthToParameter(c, length);
								return offsetSoFar;
							}
							else
							{
								offsetSoFar += LengthToParameter(c, c.Domain.Length);
								length -= c.Domain.Length;
							}
						}
						// A length past every child falls through to the log line and returns the
						// leftover length. Lines and other unlisted types also reach the log.
						break;
					}
			}
			log.AppendLine(StringTable.GetString(-1373300507));
			return length;
		}
		private bool TryGetItemColor(IIfcRepresentationItem item, out Color color)
		{
			// Black is the out value whenever no color is found.
			color = Color.Black;
			var si = item.StyledByItem.ToArray();
			if (si.Length > 0)
			{
				// Only the first styled-by relation and its first style are examined. For an
				// assignment, the first nested style that yields a color wins.
				var first = si[0].Styles.First();
				switch (first)
				{
					case IIfcPresentationStyleAssignment asAsignment:
						{
							foreach (var sty in asAsignment.Styles)
								if (TryGetStyleColor((IIfcPresentationStyle)sty, out color))
									return true;
							break;
						}
					case IIfcPresentationStyle asStyle:
						{
							return TryGetStyleColor(asStyle, out color);
						}
				}
			}
			return false;
		}
		private bool TryGetStyleColor(IIfcPresentationStyle presentationStyle, out Color color)
		{
			color = Color.Black;
			// Only surface styles with at least one style qualify, and only their first style is
			// read.
			if (presentationStyle is IIfcSurfaceStyle ss && ss.Styles.Count > 0)
			{
				var style = ss.Styles.First();
				var alpha = 255;
				switch (style)
				{
					case IIfcSurfaceStyleRendering sr:
						{
							if (sr.Transparency != null)
								alpha = Convert.ToInt32((1d - (double)sr.Transparency.Value) * 255);
							color = Color.FromArgb(alpha, Utility.DoubleArrayToColor(new double[] { (double)sr.SurfaceColour.Red, (double)sr.SurfaceColour.Green, (double)sr.SurfaceColour.Blue }));
							return true;
						}
					case IIfcSurfaceStyleShading ssh:
						{
							// Shading carries no transparency, so the color is always fully
							// opaque.
							color = Color.FromArgb(alpha, Utility.DoubleArrayToColor(new double[] { (double)ssh.SurfaceColour.Red, (double)ssh.SurfaceColour.Green, (double)ssh.SurfaceColour.Blue }));
							return true;
						}
				}
			}
			return false;
		}
		private void SetTranslationProperties(Entity entity, IIfcRepresentationItem item, BooleanContext context)
		{
			// The item's label becomes the translation ID, and a new IfcProperties replaces
			// whatever the entity held.
			entity.TranslationID = new TranslationIdentifier(item.EntityLabel);
			var properties = new IfcProperties();
			properties.Identification.Add(StringTable.GetString(-1373300614), item.ExpressType.ExpressName);
			properties.Identification.Add(StringTable.GetString(-1373300868), StringTable.GetString(-1373322663) + item.EntityLabel.ToString());
			if (context != null)
			{
				// Region and direction move out of the context and are cleared, so a later item
				// cannot pick them up again.
				properties.ProfileDef = context.region;
				properties.ExtrusionAmount = context.direction;
				context.region = null;
				context.direction = null;
			}
			entity.IfcProperties = properties;
		}

		private void ApplyEntityProperties(Entity entity, IIfcObjectDefinition definition, Transformation localPlacement, Transformation placement, BooleanContext context)
		{
			// With the aert flag set, meshes get a fixed smoothing angle of 0.8.
			if (aert && entity is Mesh asMesh)
			{
				asMesh.SmoothingAngle = 0.8;
			}
			// The definition's label overwrites any ID from SetTranslationProperties. Existing
			// IfcProperties are kept, so a ProfileDef set there survives.
			entity.TranslationID = new TranslationIdentifier(definition.EntityLabel);
			if (entity.IfcProperties == null)
				entity.IfcProperties = new IfcProperties();
			var properties = entity.IfcProperties;
			ApplyObjectIdentification(properties, definition, localPlacement, placement);
			if (definition is IIfcElement asElem)
			{
				properties.Identification.Add(StringTable.GetString(-1373300628), asElem.Tag.ToString());
				var mat = asElem.Material;
				if (mat != null)
				{
					switch (mat)
					{
						case IIfcMaterialLayerSetUsage asLayerSetUsage:
							{
								// Each layer's key starts with its index, so two layers with the
								// same material name stay distinct; the value is the layer
								// thickness, and ApplyMaterial runs once for each layer with a
								// material.
								var layerList = asLayerSetUsage.ForLayerSet.MaterialLayers;
								for (var i = 0; i < layerList.Count; i++)
								{
									var matLay = layerList[i].Material;
									if (matLay != null)
									{
										properties.Materials.Add(i.ToString() + StringTable.GetString(-1373336038) + (string)matLay.Name, (double)layerList[i].LayerThickness);
										ApplyMaterial(entity, matLay.HasRepresentation.ToArray());
									}
								}
								break;
							}
						case IIfcMaterialList asList:
							{
								// Only the first material of a list is used, with NaN as
								// thickness; an empty list throws here.
								var fMat = asList.Materials[0];
								properties.Materials.Add(fMat.Name.ToString(), double.NaN);
								ApplyMaterial(entity, fMat.HasRepresentation.ToArray());
								break;
							}
						case IIfcMaterial asMaterial:
							{
								properties.Materials.Add(asMaterial.Name.ToString(), double.NaN);
								ApplyMaterial(entity, asMaterial.HasRepresentation.ToArray());
								break;
							}
					}
				}
			}
			// Unless the color comes from the layer, it is forced to per-entity and taken from
			// DefaultColors by IFC type name, falling back to DEFAULT_COLOR.
			if (entity.ColorMethod != colorMethodType.byLayer)
			{
				entity.ColorMethod = colorMethodType.byEntity;
				if (DefaultColors.TryGetValue(definition.ExpressType.ExpressName, out var defaultColor))
					entity.Color = defaultColor;
				else
					entity.Color = ReadFileAsync.DEFAULT_COLOR;
			}
			if(context != null)
			{
				// Axis curves are copied only when the context has some.
				if (context.curves?.Count > 0)
					properties.Axes = context.curves;
				//And relax
				properties.ProfileDef?.TransformBy(placement);
				properties.ExtrusionAmount?.TransformBy(placement);
			}
		}
		private void ApplyObjectIdentification(IEyeIfcObject target, IIfcObjectDefinition definition, Transformation localTransformation, Transformation globalTransformation)
		{
			// Identification entries are set by indexer, so repeated keys overwrite rather than
			// throw; Name and Description become null when absent.
			target.LocalTransformation = localTransformation;
			target.GlobalTransformation = globalTransformation;
			target.GUID = (string)definition.GlobalId;
			target.Identification[StringTable.GetString(-1373357797)] = definition.Name.HasValue ? (string)definition.Name.Value : null;
			target.Identification[StringTable.GetString(-1373300614)] = definition.ExpressType.ExpressName;
			target.Identification[StringTable.GetString(-1373300868)] = StringTable.GetString(-1373322663) + definition.EntityLabel.ToString();
			target.Identification[StringTable.GetString(-1373357355)] = definition.Description.HasValue ? (string)definition.Description.Value : null;
			//Enum parse
			if (target is IfcProperties asProp)
				asProp.ElementType = Enum.TryParse<ifcElementType>(definition.ExpressType.ExpressName, out var resEnum) ? resEnum : default(ifcElementType);
			IEnumerable<IIfcRelDefinesByProperties> definesProps = null;
			// Only projects and objects carry IsDefinedBy; any other definition stops after
			// identification.
			switch (definition)
			{
				case IIfcProject asProj:
					definesProps = asProj.IsDefinedBy;
					break;
				case IIfcObject asObj:
					definesProps = asObj.IsDefinedBy;
					break;
				default:
					return;
			}
			foreach (var defines in definesProps)
				foreach (var pd in defines.RelatingPropertyDefinition.PropertySetDefinitions)
					AddPropertySets(pd, target.Properties, (string)definition.GlobalId);
			//Only for IfcObject
			if (definition is IIfcObject asObject)
			{
				// Only the first type relation is used, and its property sets are merged after the
				// instance's own sets.
				var typeHages = asObject.IsTypedBy.ToArray();
				if (typeHages.Length > 0 && typeHages[0].RelatingType != null)
					foreach (var pd in typeHages[0].RelatingType.HasPropertySets)
						if (pd != null)
							AddPropertySets(pd, target.Properties, (string)definition.GlobalId);
			}
		}
		private void AddPropertySets(IIfcPropertySetDefinition propertySet, Dictionary<string, Dictionary<string, object>> propertySets, string ownerGlobalId)
		{
			// Sets are keyed by name, using an empty string when the name is null, so sets that
			// share a name merge into one dictionary.
			if (!propertySets.TryGetValue(propertySet.Name?.ToString() ?? String.Empty, out var childDict))
			{
				childDict = new Dictionary<string, object>();
				propertySets.Add(propertySet.Name?.ToString() ?? String.Empty, childDict);
			}
			switch (propertySet)
			{
				case IIfcPropertySet asProp:
					{
						foreach (var p in asProp.HasProperties)
							CollectPropertyValues((string)p.Name, p, childDict);
						break;
					}
				case IIfcElementQuantity asQuant:
					{
						foreach (var q in asQuant.Quantities)
						{
							if (q != null)
							{
								var name = (string)q.Name;
								double val = 0;
								// Quantity kinds not listed keep 0.
								switch (q)
								{
									case IIfcQuantityArea asArea:
										val = (double)asArea.AreaValue;
										break;
									case IIfcQuantityLength asLength:
										val = (double)asLength.LengthValue;
										break;
									case IIfcQuantityVolume asVolume:
										val = (double)asVolume.VolumeValue;
										break;
									case IIfcQuantityWeight asWeight:
										val = (double)asWeight.WeightValue;
										break;
									case IIfcQuantityCount asCount:
										val = (double)asCount.CountValue;
										break;
								}
								// Each quantity is stored as a tuple of its IFC type name and its
								// value. The first quantity with a given name wins, so instance
								// quantities added before type ones take precedence.
								var objVal = (q.ExpressType.ExpressName, val);
								if (!childDict.ContainsKey(name))
									childDict.Add(name, objVal);
							}
						}
						break;
					}
			}
		}
	}
}
