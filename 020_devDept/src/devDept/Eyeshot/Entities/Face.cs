/*
 * Reports, converts, draws and compares a single Brep face from its surface, loops, parametric
 * surfaces and tessellation. Dump writes a text report and gets area and volume from a mesh that
 * ConvertToMesh builds from the tessellation. GetOrientedTrimLoops turns the loops into oriented
 * curves, and BuildTrimPolygonData flattens those curves into one indexed point list.
 * ResolvePlane, ResolveSurfacePlane and IsPlanar share CachedPlane and the Flipped flag: whichever
 * runs first with Flipped false decides the plane, and later calls return it unchanged. The
 * drawing methods send DrawMesh or Tessellation to DrawMesh2, which rebuilds texture coordinates
 * from the face's scaled texture settings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
	public partial class Brep
	{
		public partial class Face : ISerializable, ICloneable, IMateable
		{
			/// <summary>
			/// Returns a string containing the face geometry informations.
			/// </summary>
			/// <param name="linearUnits">Units of measure used by the linear values returned.</param>
			/// <param name="massUnits">Units of measure used for specific mass values returned.</param>
			/// <param name="layers">Collection of Layers used to assign an attribute to each part.</param>
			/// <param name="materials">Collection of Materials used to assign a material to each part.</param>
			/// <param name="blocks">Collection of Blocks used to resolve nested parts.</param>
			/// <returns>A string containing the informations.</returns>
			public string Dump(linearUnitsType linearUnits = linearUnitsType.Unitless, massUnitsType massUnits = massUnitsType.Unitless, LayerKeyedCollection layers = null, MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
			{
				StringBuilder sb = new StringBuilder();

				// The surface report comes first, then one line per loop, then texture,
				// tessellation and attribute lines.
				sb.Append(Surface.Dump(linearUnits, massUnits, layers, materials, blocks));

				// Loop 0 is labelled as the outer loop; each later loop is a hole numbered by its
				// index, so three loops print Outer, Inner (hole) 1 and Inner (hole) 2.
				for (int j = 0; j< this.Loops.Length; j++)
				{
					Loop l = Loops[j];
					if (j == 0)
					{
						sb.Append(Environment.NewLine +  "Outer ");
					}
					else
					{
						sb.Append(Environment.NewLine +  "Inner (hole) " + j + " ");
					}
					sb.AppendLine(l.ToString());
				}

				sb.AppendLine("Sense:            " + Sense.ToString());
				// Offset and scale for U share one line, and both numbers use the same format
				// string as every other number in the report.
				sb.AppendLine(StringTable.GetString(-1373350910) + TextureOffsetU.ToString(StringTable.GetString(-1373350436)) + StringTable.GetString(-1373338650) + TextureScaleU.ToString(StringTable.GetString(-1373350436)));
				sb.AppendLine(StringTable.GetString(-1373350443) + TextureOffsetV.ToString(StringTable.GetString(-1373350436)) + StringTable.GetString(-1373338650) + TextureScaleV.ToString(StringTable.GetString(-1373350436)));
				sb.AppendLine(String.Format("Texture rotation: {0}° = {1} rad", Utility.RadToDeg(TextureRotationAngle).ToString(StringTable.GetString(-1373350436)), TextureRotationAngle.ToString(StringTable.GetString(-1373350436))));

				// Both arrays are read as flat lists with three entries per point and three per
				// triangle, so a PointArray of 12 entries reports 4 points.
				if (Tessellation != null)
					sb.AppendLine(String.Format(StringTable.GetString(-1373350537), Tessellation.PointArray.Length / 3, Tessellation.TriangleArray.Length / 3));
				if (Color != null)
					sb.AppendLine("Color:            " + Color.ToString());

				if (FaceData != null)
					sb.AppendLine($"Tag:              {FaceData.ToString()}");

				if (this.MaterialName != null)
					sb.AppendLine($"Material:         {this.MaterialName}");

				// Mass properties are only written when a tessellation exists, because
				// ConvertToMesh throws without one.
				if (Tessellation != null)
				{
					double area = 0.0;
					double volume = 0.0;
					Point3D areaCenter, volumeCenter;

					// The mesh is built with the MulticolorSmooth nature only for measuring and is
					// not kept on the face.
					Mesh localCopy = ConvertToMesh(Mesh.natureType.MulticolorSmooth);
					area = localCopy.GetArea(out areaCenter);
					volume = localCopy.GetVolume(out volumeCenter);

					sb.AppendLine();
					sb.AppendLine();
					sb.AppendLine(StringTable.GetString(-1373350622));
					sb.AppendLine(StringTable.GetString(-1373352976));
					sb.AppendLine("Length units:     " + linearUnits.ToString().ToLower());
					sb.AppendLine("Mass units:       " + massUnits.ToString().ToLower());
					sb.AppendLine("Area:             " + area.ToString(StringTable.GetString(-1373350436)) + StringTable.GetString(-1373352185) + linearUnits.ToString().ToLower());
					// The null-conditional leaves the value empty when GetArea gives back no
					// center.
					sb.AppendLine("Center of mass:   " + areaCenter?.ToString());
					sb.AppendLine("Volume:           " + volume.ToString(StringTable.GetString(-1373350436)) + StringTable.GetString(-1373351727) + linearUnits.ToString().ToLower());
					sb.AppendLine(StringTable.GetString(-1373350185) + volumeCenter?.ToString());
				}
				return sb.ToString();
			}

			/// <summary>
			/// Releases the face tessellations.
			/// </summary>
			public void Dispose()
			{
				// Both meshes are released independently, since DrawMesh can be null while
				// Tessellation is set, or the other way round.
				if (Tessellation != null)
					Tessellation.Dispose();

				if (DrawMesh != null)
					DrawMesh.Dispose();
			}

			/// <summary>
			/// Returns the maximum gap between consecutive edges of the face loops.
			/// </summary>
			/// <param name="edges">The Brep edges.</param>
			/// <returns>The maximum distance between the end of an edge and the start of the next one.</returns>
			public double GetError(Edge[] edges)
			{
				// Squared distances are compared and a single square root is taken at the end.
				// With no loops the maximum stays at double.MinValue, and Math.Sqrt of it returns
				// NaN.
				double maxDistance = double.MinValue;
				double distance;

				foreach (Loop loop in Loops)
				{
					OrientedEdge current, next;
					// Each segment's end is compared with the next segment's start. For 3 segments
					// this checks the pairs (0,1) and (1,2).
					for (int i = 0; i < loop.Segments.Length - 1; i++)
					{
						current = loop.Segments[i];
						next = loop.Segments[i + 1];
						distance = Point3D.DistanceSquared(current.GetEndPoint(edges), next.GetStartPoint(edges));
						if (distance > maxDistance)
							maxDistance = distance;
					}

					// The closing pair joins the last segment's end to the first segment's start,
					// (2,0) in the 3-segment case. A one-segment loop compares the segment with
					// itself.
					current = loop.Segments[loop.Segments.Length - 1];
					next = loop.Segments[0];
					distance = Point3D.DistanceSquared(current.GetEndPoint(edges), next.GetStartPoint(edges));
					if (distance > maxDistance)
						maxDistance = distance;
				}

				return Math.Sqrt(maxDistance);
			}

			/// <summary>
			/// Converts the face tessellation to a Mesh.
			/// </summary>
			/// <param name="meshNature">Nature of the resulting mesh.</param>
			/// <param name="parent">Entity whose attributes are copied to the mesh.</param>
			/// <param name="skipEdges">When true, mesh edges are not computed.</param>
			/// <param name="texLength">Texture length used to scale the texture coordinates.</param>
			/// <param name="parentColor">Color inherited from the parent.</param>
			/// <returns>The resulting mesh.</returns>
			public Mesh ConvertToMesh(Mesh.natureType meshNature = Mesh.natureType.Smooth, Entity parent = null, bool skipEdges = false, float texLength = 1f, System.Drawing.Color? parentColor = null)
			{
				// There is no mesh source without a tessellation, so the call fails instead of
				// returning an empty mesh.
				if (Tessellation == null)
					throw new EyeshotException(StringTable.GetString(-1373350209));

				// An empty Mesh is returned when the tessellation has no points; no texture, seam
				// or parent step runs then.
				Mesh mesh = new Mesh(0, 0, meshNature);
				if (Tessellation.PointArray.Length != 0)
				{
					// The scaled texture factors are divided by texLength. For example, a scaled U
					// of 2 with texLength 4 gives 0.5.
					mesh = Utility.BuildTexturedMesh(Tessellation.GetPoints(), Tessellation.GetTriangles(), meshNature, TextureOffsetU, GetScaledTextureU() / texLength, TextureOffsetV, GetScaledTextureV() / texLength, TextureRotationAngle, parent, Color, skipEdges, MaterialName, parentColor);

					// On a surface with a seam, vertices are welded so that both sides of the seam
					// share points. The second argument is true only for conical and spherical
					// surfaces.
					if (Surface != null && Surface.HasSeam)
					{
						mesh.WeldVertices(false, Surface is ConicalSurf || Surface is SphericalSurf, false);
						// Edge adjacency and the edge cache are cleared before ComputeEdges, so
						// the edges are rebuilt from the welded vertices.
						mesh.EdgeAdjacency = null;
						mesh.EdgeCache = null;
						mesh.ComputeEdges();
					}

					// Parent attributes are applied last, after color and material were passed to
					// BuildTexturedMesh.
					if (parent != null)
						mesh.CopyAttributes(parent);
				}

				return mesh;
			}

			/// <summary>
			/// Returns the face loops as oriented curves.
			/// </summary>
			/// <param name="edges">The Brep edges.</param>
			/// <param name="keepVertices">When true, the curve vertices are preserved.</param>
			/// <returns>One curve for each loop.</returns>
			public ICurve[] GetOrientedTrimLoops(IList<Edge> edges, bool keepVertices = true)
			{
				// Each loop becomes one curve: a CompositeCurve when it has two or more segments,
				// the single curve when it has one, and null when it has none.
				int loopCount = Loops.Length;
				ICurve[] result = new ICurve[loopCount];

				for (int i = 0; i < loopCount; i++)
				{
					Loop loop = Loops[i];
					CompositeCurve composite = new CompositeCurve();
					int segmentCount = loop.Segments.Length;
					composite.CurveList.Capacity = segmentCount;

					for (int j = 0; j < segmentCount; j++)
					{
						OrientedEdge segment = loop.Segments[j];
						// Edges are looked up by the segment's CurveIndex. The curve taken from
						// them is tagged with that index so callers such as BuildTrimPolygonData
						// can map points back to edges.
						Entity edgeCurve = (Entity)edges[segment.CurveIndex].Curve;
						ICurve curve;

						if (keepVertices)
							curve = (ICurve)Utility.CopyAndInheritSettings(edgeCurve);
						else
							curve = (ICurve)edgeCurve.Clone();

						curve.EdgeIndex = segment.CurveIndex;

						// A segment whose Sense is false runs against its edge, so its curve is
						// reversed.
						if (!segment.Sense)
							Utility.ReverseCurve(curve, keepVertices);

						composite.CurveList.Add(curve);
					}

					// A loop whose Sense is false is run backward: the curve order is inverted and
					// each curve is reversed again. A segment reversed above therefore ends up in
					// its edge's own direction.
					if (!loop.Sense)
					{
						composite.CurveList.Reverse();
						foreach (ICurve reversed in composite.CurveList)
							Utility.ReverseCurve(reversed, keepVertices);
					}

					if (composite.CurveList.Count > 1)
						result[i] = composite;
					else if (composite.CurveList.Count == 1)
						result[i] = composite.CurveList[0];
				}

				return result;
			}

			internal TrimRegionData BuildTrimPolygonData(Edge[] edges)
			{
				// These capacities are sizing hints only. The lists grow as vertices are added.
				List<Point3D> points = new List<Point3D>(Loops[0].Segments.Length);
				List<int[]> loopIndices = new List<int[]>(Loops.Length);
				List<IndexLine> lines = new List<IndexLine>(points.Capacity);
				ICurve[] orientedLoops = GetOrientedTrimLoops(edges, true);

				for (int i = 0; i < orientedLoops.Length; i++)
				{
					// Each curve adds every vertex except its last, because the next curve of the
					// loop starts there. The last curve's end closes back onto the loop's first
					// point.
					ICurve[] curves = orientedLoops[i].GetIndividualCurves();
					List<Point3D> loopPoints = new List<Point3D>(curves.Length);
					List<int> edgeIndices = new List<int>(curves.Length);

					foreach (ICurve curve in curves)
					{
						Entity entity = (Entity)curve;
						int vertexCount = entity.Vertices.Length;
						for (int j = 0; j < vertexCount - 1; j++)
						{
							loopPoints.Add(entity.Vertices[j]);
							edgeIndices.Add(curve.EdgeIndex);
						}
					}

					// Fewer than 3 points cannot form a polygon. A degenerate outer loop makes the
					// whole result null, while a degenerate inner loop is just skipped.
					if (loopPoints.Count < 3)
					{
						if (i == 0)
							return null;
					}
					else
					{
						int[] indices = new int[loopPoints.Count];
						IndexLine[] loopLines = new IndexLine[loopPoints.Count];
						int index = points.Count;

						for (int k = 0; k < loopPoints.Count; k++, index++)
						{
							indices[k] = index;
							if (k < loopPoints.Count - 1)
								loopLines[k] = new HiddenLinesView.IndexedLine(index, index + 1, edgeIndices[k]);
							else
								loopLines[k] = new HiddenLinesView.IndexedLine(index, points.Count, edgeIndices[k]);
						}

						points.AddRange(loopPoints);
						loopIndices.Add(indices);
						lines.AddRange(loopLines);
					}
				}

				// The first point of the second stored loop is projected with the outer polygon
				// onto the face plane. If it falls outside, the order of the loop index list is
				// inverted, which with two loops swaps outer and inner.
				if (loopIndices.Count > 1)
				{
					Plane plane = ResolvePlane(false);
					Point2D[] outerPolygon = new Point2D[loopIndices[0].Length];
					for (int h = 0; h < outerPolygon.Length; h++)
						outerPolygon[h] = plane.Project(points[loopIndices[0][h]]);

					if (!Utility.PointInPolygon(plane.Project(points[loopIndices[1][0]]), outerPolygon))
						loopIndices.Reverse();
				}

				return new TrimRegionData(points.ToArray(), loopIndices.ToArray()) { BoundaryLines = lines.ToArray() };
			}

			internal Plane ResolvePlane(bool ignoreExistingPlanarParametric)
			{
				// The plane is worked out only while Flipped is false; after that CachedPlane is
				// returned as it is.
				if (!Flipped)
				{
					// The exact-type test means subclasses of PlanarSurf go through the later
					// branches.
					if (this.Surface.GetType() == typeof(PlanarSurf))
					{
						CachedPlane = (Plane) ((PlanarSurf)Surface).Plane.Clone();
						if (!Sense)
						{
							// Negating AxisX while keeping AxisY reverses the normal, since Z = X
							// × Y, so a face with Sense false faces the other way.
							CachedPlane = new Plane(CachedPlane.Origin, -1d * CachedPlane.AxisX, CachedPlane.AxisY);
						}
					}
					else if (!ignoreExistingPlanarParametric)
					{
						if (HasNoParametricSurface())
						{
							if (this.Surface is TabulatedSurf tabulatedSurf && Utility.IsLine(tabulatedSurf.Directrix))
							{
								// The sign follows Sense so that the resulting normal, built from
								// tangent and generatrix, points to the face's side.
								var v = this.Sense ? 1 : -1;
								CachedPlane = new Plane(tabulatedSurf.Directrix.StartPoint.Clone() as Point3D, v * tabulatedSurf.Directrix.StartTangent, tabulatedSurf.Generatrix.Clone() as Vector3D);
							}
							else
							{
								// Returning here skips setting Flipped, so a later call tries
								// again.
								return null;
							}
						}
						else if (Parametric[0].IsPlanar(1e-09, out Plane solution))
						{
							CachedPlane = solution;
						}
					}

					// Flipped is set even when no plane was found, so later calls return that same
					// result without testing again.
					Flipped = true;
				}

				return CachedPlane;
			}

			/// <summary>
			/// This returns the raw scale; the scaling used by meshes, surfaces, drawing and
			/// serialization comes from GetScaledTextureU and GetScaledTextureV.
			/// </summary>
			public float TextureScaleU { get => scaleFactorU; set => scaleFactorU = value; }

			public float TextureScaleV { get => scaleFactorV; set => scaleFactorV = value; }

			/// <summary>
			/// Returns TextureScaleU multiplied by its normalization factor.
			/// </summary>
			/// <returns></returns>
			internal float GetScaledTextureU()
			{
				// For example, a scale of 2 with TextureBiasU 0.5 gives 1.
				return TextureScaleU * TextureBiasU;
			}

			/// <summary>
			/// Returns TextureScaleV multiplied by its normalization factor.
			/// </summary>
			/// <returns></returns>
			internal float GetScaledTextureV()
			{
				return TextureScaleV * TextureBiasV;
			}

			public float TextureOffsetU { get => textureOffsetU; set => textureOffsetU = value; }

			public float TextureOffsetV { get => textureOffsetV; set => textureOffsetV = value; }

			public float TextureRotationAngle { get => textureAngleCache; set => textureAngleCache = value; }

			/// <summary>
			/// Converts the Brep.Face in NURBS surfaces.
			/// </summary>
			/// <param name="parent">In some cases, e.g. when the Brep is read from a file (that contains information about children attributes of the parent Brep), the color or the visibility of the children can be inherited from specified parent.</param>
			/// <returns>
			/// A Surface array containing the face surfaces.
			/// </returns>
			public Surface[] ConvertToSurface(Entity parent = null)
			{
				// Each parametric surface yields one output surface, with the face's texture
				// settings written onto it. The scale is the scaled value, not divided by any
				// texture length as in ConvertToMesh.
				if (Parametric == null)
					throw new EyeshotException("No Parametric representation found for the Brep face");

				int parametricLenght = Parametric.Length;
				Surface[] result = new Surface[parametricLenght];
				for (int i = 0; i < parametricLenght; i++)
				{
					Surface nurbsSurface = (Surface) Parametric[i].Clone();
					nurbsSurface.TextureOffsetU = this.TextureOffsetU;
					nurbsSurface.TextureScaleU = GetScaledTextureU();

					nurbsSurface.TextureOffsetV = this.TextureOffsetV;
					nurbsSurface.TextureScaleV = GetScaledTextureV();
					nurbsSurface.TextureRotationAngle = this.TextureRotationAngle;

					// Face color and material are applied only when a parent is given. They are
					// set after CopyAttributes, so they replace the parent's values, and a face
					// color switches the color method to byEntity.
					if (parent != null)
					{
						nurbsSurface.CopyAttributes(parent);
						if (Color != null)
						{
							nurbsSurface.ColorMethod = colorMethodType.byEntity;
							nurbsSurface.Color = Color.Value;
						}

						if (MaterialName != null)
							nurbsSurface.MaterialName = MaterialName;

					}

					result[i] = nurbsSurface;
				}

				return result;
			}


			/// <summary>
			/// Flips face.
			/// </summary>
			public void Flip()
			{
				// Sense and every loop sense are toggled together with the U reversal of the
				// parametric surfaces, so the loops stay oriented against the reversed parameters.
				Sense = !Sense;
				FlipLoopsAndSurfaces();
			}

			#region Private Code

			/// <summary>
			/// Flips the loops sense and reverses the parametric surfaces.
			/// </summary>
			internal void FlipLoopsAndSurfaces()
			{
				// Flips sense
				foreach (Loop loop in Loops)
					loop.Sense = !loop.Sense;

				// Only U is reversed, which flips the surface normal while leaving V unchanged.
				if (Parametric != null)
				{
					foreach (Surface srfParam in Parametric)
						srfParam.ReverseU();

				}
			}

			#endregion

			#region Serialization

			/// <summary>
			/// Populates a System.Runtime.Serialization.SerializationInfo with the data needed to serialize the target object.
			/// </summary>
			/// <param name="info">The System.Runtime.Serialization.SerializationInfo to populate with data.</param>
			/// <param name="ctxt">The destination (System.Runtime.Serialization.StreamingContext) for this serialization.</param>
			public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
			{
				info.AddValue("Loops", Loops);
				info.AddValue("Surface", Surface);
				info.AddValue("Sense", Sense);

				info.AddValue("FaceData", FaceData);

				info.AddValue("TextureOffsetU", TextureOffsetU);
				info.AddValue("TextureOffsetV", TextureOffsetV);
				// The scaled values are stored under the Computed keys, so the bias is already
				// folded into the serialized scale.
				info.AddValue("TextureScaleUComputed", GetScaledTextureU());
				info.AddValue("TextureScaleVComputed", GetScaledTextureV());
				info.AddValue("TextureRotationAngle", TextureRotationAngle);

				info.AddValue("MaterialName", MaterialName);

			}


			#endregion

			/// <summary>
			/// Draws the Brep Face with its tessellation. 
			/// </summary>
			/// <param name="data">A DrawParams instance.</param>
			/// <param name="textureLength">TextureLength of string's material or inherited from document's material.</param>
			public void Draw(DrawParams data, float textureLength)
			{
				// DrawMesh is preferred when present, with Tessellation as the fallback.
				DrawMesh2(data, DrawMesh ?? Tessellation, textureLength);
			}

		    internal void DrawWithFaceColor(DrawParams data)
		    {
				// Save states
				var oldWireCol = data.RenderContext.CurrentWireColor;
				// The wire color and the front diffuse, back diffuse and front ambient are saved
				// so that the face color only applies to this draw. Color must have a value,
				// because Color.Value is read without a check.
				var oldMatFront = data.RenderContext.CurrentMaterial.Diffuse;
				var oldMatBack = data.RenderContext.CurrentBackMaterial.Diffuse;
				var oldMatAmb = data.RenderContext.CurrentMaterial.Ambient;

				Entity.SetEntityColorForFace(data, Color.Value);

				// A texture length of 1 leaves the scaled texture factors undivided.
				DrawMesh2(data, DrawMesh ?? Tessellation, 1);
				// restores states
				data.RenderContext.SetColorWireframe(oldWireCol, false);
				data.RenderContext.SetMaterialFrontDiffuse(oldMatFront, false);
				data.RenderContext.SetMaterialBackDiffuse(oldMatBack, false);
				data.RenderContext.SetMaterialFrontAmbient(oldMatAmb, false);
			}

			/// <summary>
			/// Draws the Brep Face with the material belonging to the constructor's material array with its tessellation. 
			/// </summary>
			/// <param name="data">A DrawParams instance.</param>
			/// <param name="textureLength">TextureLength of string's material or inherited from document's material.</param>
		    internal void DrawWithMaterial(DrawParams data, float textureLength)
		    {
				// In rendered mode the face gets its own material for this draw, and the draw
				// material and texture length are restored afterwards. Other display modes either
				// use the face color or draw with the current state.
				bool isInRenderedDisplayMode = data.Viewport.DisplayMode == displayType.Rendered;
				bool hasFaceMaterial = !string.IsNullOrEmpty(this.MaterialName);

				if(isInRenderedDisplayMode)
				{
					// The high-quality render material is used when set, otherwise the current
					// material; it is the state restored after the draw.
					var tmpDrawMaterial = ((RenderParams)data).hqrData.Material ?? data.RenderContext.CurrentMaterial;

					Material tmpFaceMaterial = null;
					if (hasFaceMaterial)
					{
						tmpFaceMaterial = ((RenderParams)data).materials[this.MaterialName];
					}
					else
					{
						// With no material name, a SoftClone of the draw material takes the face
						// color as its diffuse, so Color must have a value here.
						tmpFaceMaterial = tmpDrawMaterial.SoftClone();
						tmpFaceMaterial.Diffuse = Color.Value;
					}

					Entity.SetEntityMaterialForFace(data, tmpFaceMaterial);
					if (data.ShaderParams?.Texture2D == true)
						data.RenderContext.SetTextureLength(this.GetTextureLength(data, tmpFaceMaterial));

					// This path draws Tessellation, not DrawMesh as Draw does.
					DrawMesh2(data, this.Tessellation, textureLength);

					if (data.ShaderParams?.Texture2D == true)
						data.RenderContext.SetTextureLength(this.GetTextureLength(data, tmpDrawMaterial));

					Entity.SetEntityMaterialForFace(data, tmpDrawMaterial);
				}
				else
				{
					// Without a face material the face color is drawn; with one, the current
					// render state is kept as it is.
					if (!hasFaceMaterial)
						this.DrawWithFaceColor(data);
					else
						DrawMesh2(data, this.Tessellation, textureLength);
				}
			}

			private float GetTextureLength(DrawParams dp, Material mtl)
			{
				// The material's texture length is converted from the material's units to the
				// document's units. For example, a factor of 10 and a TextureLength of 2 give 20.
				linearUnitsType wrkFrameUnits = ((IViewportInternal)dp.Viewport).parent.Document.Units;
				return (float)(Utility.GetLinearUnitsConversionFactor(mtl.LinearUnits, wrkFrameUnits) * mtl.TextureLength);
			}

			private void DrawMesh2(DrawParams data, FastMesh mesh, float textureLength)
			{
				// Texture coordinates are only rebuilt and sent when the mesh has them; otherwise
				// a plain position and normal buffer is drawn.
				if (mesh.TextureCoordsArray != null)
				{
					var runtimeDoc = ((IViewportInternal)data.Viewport).parent;
					VBOParamsTexture vbo = new VBOParamsTexture();
					vbo.indices = mesh.TriangleArray;
					vbo.vertices = mesh.PointArray;
					vbo.normals = mesh.NormalArray;
					// Without hardware acceleration the texture factors are also divided by the
					// texture length.
					vbo.TextureCoordinates = BuildTextureCoordinates(mesh, !runtimeDoc.IsHardwareAccelerated, textureLength, data.RenderContext.IsDirect3D);

					data.RenderContext.DrawIndexedTriangles(vbo);
				}
				else
				{
					VBOParams vbo = new VBOParams();
					vbo.indices = mesh.TriangleArray;
					vbo.vertices = mesh.PointArray;
					vbo.normals = mesh.NormalArray;

					data.RenderContext.DrawIndexedTriangles(vbo);
				}
			}

			private float[] BuildTextureCoordinates(FastMesh mesh, bool computeCountouringPath, float textureLength, bool isDirectX)
			{
				// The mesh's coordinates are copied first, so the transform works on the copy and
				// the mesh array keeps its values.
				float[] solution = new float[mesh.TextureCoordsArray.Length];
				Array.Copy(mesh.TextureCoordsArray, solution, solution.Length);

				float tsce1 = GetScaledTextureU();
				float tsce2 = GetScaledTextureV();

				if (computeCountouringPath)
				{
					tsce1 /= textureLength;
					tsce2 /= textureLength;
				}

				// The matrix combines scale, offset and rotation and is applied to each (u, v) as
				// the homogeneous vector (u, v, 1).
				float[,] t = Utility.GetTransformationMatrix(tsce1, tsce2, TextureOffsetU, TextureOffsetV, TextureRotationAngle);

				float[] newTexCoords;
				for (int j = 0; j < solution.Length; j += 2)
				{
					newTexCoords = Matrix.Multiply3x(t, new float[] { solution[j], solution[j + 1], 1 });

					solution[j] = newTexCoords[0];
					// Under Direct3D the V axis is flipped, so a computed v of 0.25 becomes 0.75.
					solution[j + 1] = isDirectX ? 1 - newTexCoords[1] : newTexCoords[1];
				}
				return solution;
			}

			internal bool HasNoParametricSurface()
			{
				// A null array and an empty array are treated the same, as no parametric surface.
				return Parametric == null || Parametric.Length == 0;
			}

			/// <summary>
			/// Checks whether the planes of this face and of the other face coincide.
			/// </summary>
			internal bool TryGetCoincidence(Face otherFace, out FaceRelation relation, bool ignoreExistingPlanarParametric)
			{
				// The two faces are coincident when their resolved planes intersect as Coincide;
				// the relation then says whether their normals are opposite.
				Face face1 = this;
				Plane face1Plane = null;
				Plane face2Plane = null;
				relation = default(FaceRelation);

				// Either plane failing to resolve ends the test with false and a default relation.
				face1Plane = face1.ResolveSurfacePlane(ignoreExistingPlanarParametric);
				if (face1Plane == null)
					return false;

				face2Plane = otherFace.ResolveSurfacePlane(ignoreExistingPlanarParametric);
				if (face2Plane == null)
					return false;

				// The origin adjustments below are written into these clones. AxisZ for the side
				// test is read from the resolved planes.
				Plane f1p = (Plane) face1Plane.Clone();
				Plane f2p = (Plane) face2Plane.Clone();

				// When the control boxes of the first parametric surfaces overlap, each origin is
				// moved onto its own plane at the point nearest the overlap box diagonal, so both
				// planes are compared near the shared region.
				if (face1.Parametric != null && otherFace.Parametric != null)
				{
					face1.Parametric[0].ControlBoundingBox(out Point3D p1, out Point3D p2);
					otherFace.Parametric[0].ControlBoundingBox(out Point3D pA, out Point3D pB);

					if (Utility.DoOverlapOrTouchWithIntersectionBox(p1, p2, pA, pB, out Point3D start, out Point3D end))
					{
						// project starting point of this surface onto the intersection segment
						Point3D p = face1Plane.Origin.ProjectTo(start, end);
						// create a new starting plane for this surface
						var pp = face1Plane.Project(p);
						f1p.Origin = face1Plane.PointAt(pp);

						// project starting point of other surface onto the intersection segment
						Point3D otherP = face2Plane.Origin.ProjectTo(start, end);
						// create a new starting plane for other surface
						var otherPP = face2Plane.Project(otherP);
						f2p.Origin = face2Plane.PointAt(otherPP);
					}
				}

				if (Plane.Intersection(f1p, f2p, Utility.Epsilon, out Segment3D dummy) == planeIntersectionType.Coincide)
				{
					// Opposite normals give coincideOpposite; otherwise coincideSameside.
					relation = Vector3D.AreOpposite(face1Plane.AxisZ, face2Plane.AxisZ) ? FaceRelation.coincideOpposite : FaceRelation.coincideSameside;
					return true;
				}

				return false;
			}

			internal FaceRelation GetSurfaceRelation(Face otherFace)
			{
				// CachedPlane is read directly, so each face's plane should already have been
				// resolved, and both faces need at least one parametric surface.
				var face = Parametric[0];
				var otherFac = otherFace.Parametric[0];
				var facePlane = this.CachedPlane;
				var otherFacePlane = otherFace.CachedPlane;

				return Entities.Surface.GetPosition2(face, otherFac, facePlane, otherFacePlane);
			}
			/// <summary>
			/// Returns the plane of the face if it is planar.
			/// </summary>
			public Plane IsPlanar()
			{
				// This shares CachedPlane and Flipped with ResolvePlane, so whichever runs first
				// fixes the result for both.
				return ResolveSurfacePlane(false);
			}

			/// <summary>
			/// Computes and caches the plane of the face, if any.
			/// </summary>
			internal Plane ResolveSurfacePlane(bool ignoreExistingPlanarParametric)
			{
				// This handles more surface kinds than ResolvePlane and never returns early. When
				// no case matches, CachedPlane keeps its value and Flipped is still set.
				if (!Flipped)
				{
					if (this.Surface.GetType() == typeof(PlanarSurf))
					{
						CachedPlane = (Plane) ((PlanarSurf)Surface).Plane.Clone();
						if (!Sense)
						{
							CachedPlane = new Plane(CachedPlane.Origin, -1d * CachedPlane.AxisX, CachedPlane.AxisY);
						}
					}
					else if (!ignoreExistingPlanarParametric)
					{
						if (this.Surface is TabulatedSurf tabulatedSurf)
						{
							// A normalized generatrix is used only for the orthogonality test; the
							// plane is built from the original generatrix vector.
							Vector3D generatrixDir = (Vector3D)tabulatedSurf.Generatrix.Clone();
							generatrixDir.Normalize();

							// A tabulated surface is flat when its directrix is a line, or is
							// planar with a plane normal orthogonal to the extrusion direction.
							if (Utility.IsLine(tabulatedSurf.Directrix) ||
								tabulatedSurf.Directrix.IsPlanar(Utility.DeltaPoint, out Plane directrixPlane) && Vector3D.AreOrthogonal(directrixPlane.AxisZ, generatrixDir))
							{
								double v = this.Sense ? 1 : -1;
								CachedPlane = new Plane(tabulatedSurf.Directrix.StartPoint, v * tabulatedSurf.Directrix.StartTangent, tabulatedSurf.Generatrix.Clone() as Vector3D);
							}
						}
						else if (this.Surface is RevolvedSurf revolvedSurf)
						{
							// A revolved surface is flat when a straight generatrix is
							// perpendicular to the axis, or when a planar generatrix's plane
							// normal is parallel to the axis.
							if (Utility.IsLine(revolvedSurf.Generatrix) && Vector3D.AreOrthogonal(revolvedSurf.Plane.AxisZ, revolvedSurf.Generatrix.StartTangent) ||
								revolvedSurf.Generatrix.IsPlanar(Utility.DeltaPoint, out Plane generatrixPlane) && Vector3D.AreParallel(revolvedSurf.Plane.AxisZ, generatrixPlane.AxisZ))
							{
								double v = this.Sense ? 1 : -1;
								CachedPlane = new Plane(revolvedSurf.Generatrix.StartPoint, v * revolvedSurf.Generatrix.StartTangent,
									Vector3D.Cross(revolvedSurf.Plane.AxisZ, revolvedSurf.Generatrix.StartTangent));
							}
						}
						else if (this.Surface is ConicalSurf conicalSurf)
						{
							// A half angle equal to π/2 within DeltaPoint makes the cone flat. For
							// example, 1.5707963 differs from π/2 by far less than DeltaPoint.
							if (Math.Abs(conicalSurf.HalfAngle - Math.PI / 2) < Utility.DeltaPoint)
							{
								CachedPlane = (Plane) conicalSurf.Plane.Clone();
								if (!Sense)
								{
									CachedPlane.Flip();
								}
							}
						}
						else if (this.Surface is NurbsSurf nurbSurf && nurbSurf.IsPlanar(Utility.DeltaPoint, out Plane p))
						{
							// The plane found on the NURBS surface is flipped for a face with
							// Sense false, matching the other branches.
							if (!Sense)
							{
								p.Flip();
							}

							CachedPlane = p;
						}
					}

					Flipped = true;
				}

				return CachedPlane;
			}

			internal bool IsTrimmedWithin(Face otherFace, double tol, Dictionary<int, int> sameEdges, out bool theOnlyCoincidentPointIsFaceCenter, bool oppositeEdges)
			{
				var face1 = this;
				theOnlyCoincidentPointIsFaceCenter = false;

				// If the control boxes do not overlap or touch within 2·Epsilon on every axis, the
				// faces cannot share edges.
				face1.Parametric[0].ControlBoundingBox(out Point3D pmin1, out Point3D pmax1);
				otherFace.Parametric[0].ControlBoundingBox(out Point3D pmin2, out Point3D pmax2);
				double boxTol = 2 * Utility.Epsilon;

				// Checks preconditions
				if (!(Utility.DoOverlapOrTouch(pmin1.X, pmax1.X, pmin2.X, pmax2.X, boxTol) &&
					  Utility.DoOverlapOrTouch(pmin1.Y, pmax1.Y, pmin2.Y, pmax2.Y, boxTol) &&
					  Utility.DoOverlapOrTouch(pmin1.Z, pmax1.Z, pmin2.Z, pmax2.Z, boxTol)))

					// Cube boundaries do not intersect
					return false;

				// mergeCenterFaces turns true when the two faces differ in loop count, in
				// outer-loop segment count or in trimming curve count. It is also set later when
				// an unmatched curve lies outside the other trimming.
				bool mergeCenterFaces = face1.Loops.Length != otherFace.Loops.Length;

				var tmpOuterLoop = face1.Loops[0];
				var tmpOtherOuterLoop = otherFace.Loops[0];

				if (tmpOuterLoop.Segments.Length != tmpOtherOuterLoop.Segments.Length)
				{
					mergeCenterFaces = true;
				}

				List<ICurve> myCurves = new List<ICurve>();
				// The trimming curves come from the first parametric surface of each face; they
				// are cloned so that removing matched curves only changes these lists.
				foreach (var current in face1.Parametric[0].Trimming.ContourList)
				{
					foreach (TrimCurve curveI in current.GetIndividualCurves())
					{
						myCurves.Add((ICurve) curveI.Clone());
					}
				}

				List<ICurve> otherCurves = new List<ICurve>();
				foreach (var current in otherFace.Parametric[0].Trimming.ContourList)
				{
					foreach (TrimCurve curveI in current.GetIndividualCurves())
					{
						otherCurves.Add((ICurve) curveI.Clone());
					}
				}

				if (myCurves.Count != otherCurves.Count)
				{
					mergeCenterFaces = true;
				}

				// The other face's curves are searched from the end, so RemoveAt(j) does not shift
				// any index still to be visited.
				for (int i = 0; i < myCurves.Count; i++)
				{
					ICurve c1 = ((TrimCurve) myCurves[i]).Edge;

					var otherCurvesCount = otherCurves.Count;
					int j = otherCurvesCount - 1;
					for (; j >= 0; j--)
					{
						ICurve c2 = ((TrimCurve) otherCurves[j]).Edge;

						// Edges are compared in NURBS form. A match is a same-direction overlap,
						// or an opposite-direction overlap when oppositeEdges is true.
						var result = Curve.CompareCurves(c1.GetNurbsForm(), c2.GetNurbsForm(), out Point3D startDistance,
																			  out Point3D endDistance, out bool dummy2, 1d);

						bool overlap = (result == Curve.CurveIntersectionResult.Overlap || result == Curve.CurveIntersectionResult.OverlapInversed);
						bool overlapOposite = (result == Curve.CurveIntersectionResult.OppositeOverlap || result == Curve.CurveIntersectionResult.OppositeOverlapInversed);

						if ((!oppositeEdges && overlap) || (oppositeEdges && overlapOposite))
						{
							// link edges
							if (!sameEdges.ContainsKey(otherCurves[j].EdgeIndex))
							{
								sameEdges.Add(otherCurves[j].EdgeIndex, myCurves[i].EdgeIndex);
							}

							otherCurves.RemoveAt(j);

							theOnlyCoincidentPointIsFaceCenter = true;
							// Once a match is found, the search for this curve stops, unless the
							// faces were found to differ, in which case the method returns false
							// at once.
							if (!mergeCenterFaces)
							{
								break;
							}

							return false;
						}

						if (oppositeEdges)
						{
							// In the opposite-edge mode, a curve from either face lying inside the
							// other face's trimming ends the test with false.
							if (IsCurveInside(face1, c2, ref theOnlyCoincidentPointIsFaceCenter, tol))
								return false;

							if (IsCurveInside(otherFace, c1, ref theOnlyCoincidentPointIsFaceCenter, tol))
								return false;
						}
					}

					// When the loop ran to the end without a break, j has reached -1, so no
					// curve of the other face matched c1.
					if (otherCurves.Count != 0 && j < 0)
					{
						// The start point of the unmatched curve is tested against the other
						// face's trimming in parameter space. Strictly inside means overlap and
						// gives false; otherwise mergeCenterFaces is set.
						otherFace.Parametric[0].Project(c1.StartPoint, out Point2D projPnt);
						Region testPnt = otherFace.Parametric[0].Trimming;
						if ((testPnt.IsPointInside(projPnt)
							&& !testPnt.IsPointOnContour(new Point3D(projPnt.X, projPnt.Y, 0), tol)))
						{
							theOnlyCoincidentPointIsFaceCenter = true;
							return false;
						}
						else
						{
							mergeCenterFaces = true;
						}
					}
				}

				// The result is true only when every trimming curve of the other face was matched
				// and removed.
				if (otherCurves.Count == 0)
				{
					return true;
				}
				return false;
			}
		}
	}
}
