/*
 * Writes the FEM meshes of a document as a Nastran bulk data deck in ASCII, to a given stream or
 * to a new file. One pass over the meshes collects their distinct materials into MAT1 cards. A
 * second pass writes, for each mesh, GRID cards for its nodes, one property card and one
 * connectivity card per element, holding back force and moment cards until the end. Node, property
 * and element IDs come from counters that run across all meshes, so each mesh's element node
 * indices are offset by the ID of that mesh's first node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// All writing happens in DoWork, which builds the whole deck in one pass from the entities the
	/// write parameters select.
	/// </summary>
	public class WriteNastran : WriteFileAsync
	{
		protected MaterialKeyedCollection materials;
		
		#region Constructors
		/// <summary>
		/// The workspace overloads only take the workspace's document and pass on to the document
		/// overloads.
		/// </summary>
		public WriteNastran(IWorkspace workspace, string filePath, bool selectedOnly = false)
			:this(workspace.Document,filePath,selectedOnly)
		{
		}
		
		/// <summary>
		/// Builds the material-aware write parameters from the document and selectedOnly, so every
		/// public constructor ends in one of the two WriteParamsWithMaterials constructors.
		/// </summary>
		public WriteNastran(Document document, string filePath, bool selectedOnly = false)
			:this(new WriteParamsWithMaterials(document,selectedOnly,false), filePath)
		{}
		
		public WriteNastran(IWorkspace workspace, System.IO.Stream stream, bool selectedOnly = false)
			:this(workspace.Document,stream,selectedOnly)
		{
		}
		
		public WriteNastran(Document document, System.IO.Stream stream, bool selectedOnly = false)
			:this(new WriteParamsWithMaterials(document,selectedOnly,false), stream)
		{}

		/// <summary>
		/// Both WriteParamsWithMaterials constructors pass the parameters to the base as plain
		/// WriteParams and then keep their material collection.
		/// </summary>
		public WriteNastran(WriteParamsWithMaterials writeParams, string filePath)
			: base((WriteParams)writeParams, filePath)
		{
			SetMaterials(writeParams);
		}

		public WriteNastran(WriteParamsWithMaterials writeParams, System.IO.Stream stream)
			: base((WriteParams)writeParams, stream)
		{
			SetMaterials(writeParams);
		}

		public static supportedLinearUnitsType SupportedLinearUnitsType => supportedLinearUnitsType.All;


		void SetMaterials(WriteParamsWithMaterials writeParams)
		{
			materials = writeParams.Materials;
		}
		#endregion

		public override void DoWork(System.IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
		{
			WriteNastranFile(progress,ct);
		}
		
		void WriteNastranFile( System.IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
		{
			System.IO.Stream writerStream = null;
			System.IO.TextWriter writer = null;

			try
			{
				// A caller-supplied stream is used as it is; otherwise the file is created,
				// replacing any existing file at FilePath.
				writerStream = Stream ?? System.IO.File.Open(FilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
				writer = new System.IO.StreamWriter(writerStream, System.Text.Encoding.ASCII);
				SetWriter(writer);

				// The bulk header and its fixed PARAM cards come before any data card.
				writer.WriteLine("BEGIN BULK");
				writer.WriteLine("PARAM,BAILOUT,-1");
				writer.WriteLine("PARAM,INREL,-1");
				writer.WriteLine("$");
				writer.WriteLine("PARAM,POST,-1");
				writer.WriteLine("$");
				writer.WriteLine("PARAM,PRTRESLT,NO");

				// Only FemMesh entities are written and anything else is skipped; the mesh count
				// is also the total used for progress.
				FemMesh[] meshes = GetEntities().OfType<FemMesh>().ToArray();
				int numberOfEntitiesToImport = meshes.Length;
				int currentEntityIndex = 0;

				// These counters start at 1 and are never reset between meshes, so GRID, property
				// and element IDs stay unique across the deck: nodeIndex numbers nodes, elemIndex
				// numbers property cards and loadIndex numbers elements.
				int nodeIndex = 1;
				int elemIndex = 1;
				int loadIndex = 1;

				// The null at position 0 makes real materials start at 1, so a material's list
				// index is its MAT1 ID and IndexOf later returns that ID directly; a material
				// shared by several meshes is listed, and written, once.
				List<Material> fullMaterials = new List<Material>() { null };
				foreach (FemMesh mesh in meshes)
				{
					foreach (Element el in mesh.Elements)
						if (!fullMaterials.Contains(el.Material))
							fullMaterials.Add(el.Material);
				}

				writer.WriteLine("$=========== Materials");
				writer.WriteLine("$");

				for (int j = 1; j < fullMaterials.Count; j++)
				{
					Material mat = fullMaterials[j];

					// MAT1 fields after the ID are E, G, NU, RHO and A, in that order.
					writer.WriteLine($"MAT1,{j},{EyeshotNumberToString(mat.Young)},{EyeshotNumberToString(mat.ShearModulus)},{EyeshotNumberToString(mat.Poisson)},{EyeshotNumberToString(mat.SolverDensity)},{EyeshotNumberToString(mat.CoeffOfThermalExp)}");
				}

				writer.WriteLine("$");

				List<string> nodeLoadsInput = new List<string>();
				List<string> beamMomentLoadsInput = new List<string>();

				foreach (FemMesh mesh in meshes)
				{
					// actualID is the GRID ID of this mesh's first node; for example, if the first
					// mesh has 10 nodes (IDs 1 to 10), the second mesh gets actualID 11 and its
					// connection index 0 is written as node 11.
					int actualID = nodeIndex;
					// Surface and traction loads are added into a copy of the node's load array,
					// and each node gets its own array back once its GRID card is written, so the
					// model's loads stay as they were and every export writes the same forces.
					double[][] ownLoads = mesh._vertices.Select(v => ((Node)v).load).ToArray();
					foreach (Element el in mesh._elements)
					{
						if (el.distLoad != null || el.tLoad != null)
						{
							for (int i = 0; i < el.NumberOfNodes; i++)
							{
								int nodeLogicIndex = el.Connection[i];
								Node node = (Node)mesh._vertices[nodeLogicIndex];

								// Element load arrays hold NumberOfDofPerNode values per node and
								// only the first three of each node's block are added; with 3 DOF
								// per node, the node at i = 2 uses entries 6, 7 and 8.
								int ii = i * el.NumberOfDofPerNode;

								// The reference test clones only the first time a node is touched,
								// so later elements sharing the node add into the same copy; a
								// node with no load array starts from a new zero vector.
								if (node.load == ownLoads[nodeLogicIndex])
									node.load = (double[])node.load?.Clone() ?? new double[] { 0.0, 0.0, 0.0 };


								if (el.distLoad != null)
								{
									node.load[0] += el.distLoad[ii];
									node.load[1] += el.distLoad[ii + 1];
									node.load[2] += el.distLoad[ii + 2];
								}

								if (el.tLoad != null)
								{
									node.load[0] += el.tLoad[ii];
									node.load[1] += el.tLoad[ii + 1];
									node.load[2] += el.tLoad[ii + 2];
								}
							}

						}
					}

					foreach (Node node in mesh.Vertices)
					{
						NodeBeam nodeBeam = node as NodeBeam;

						// Restraints are written as the digits of the GRID card's PS field (1, 2, 3,
						// then 4, 5, 6 for beam nodes), and the field is left out entirely when the
						// node has no restraints.
						string resForces = string.Empty;
						if (node.Restrained)
						{
							resForces = (node.restraints[0] ? "1" : string.Empty) + (node.restraints[1] ? "2" : string.Empty) + (node.restraints[2] ? "3" : string.Empty);
							
							if (node is NodeBeam && nodeBeam.RotationRestrained)
							{
								resForces += (nodeBeam.rotationRestraints[0] ? "4" : string.Empty) + (nodeBeam.rotationRestraints[1] ? "5" : string.Empty) + (nodeBeam.rotationRestraints[2] ? "6" : string.Empty);
							}

						}

						// GRID fields are ID, CP, X, Y, Z, CD, PS, so ",," skips CD; a node 5 at
						// (0, 1, 2) restrained in X and Z becomes "GRID,5,,0.0,1.0,2.0,,13".
						writer.WriteLine($"GRID,{nodeIndex},,{EyeshotNumberToString(node.X)},{EyeshotNumberToString(node.Y)},{EyeshotNumberToString(node.Z)}" + (resForces == string.Empty ? string.Empty : ",," + resForces));

						if (node.Loaded)
						{
							// Force and moment cards are only collected here and written after
							// every mesh, so that all nodal loads appear together under one load
							// set: FORCE,SID,G,CID,F,N1,N2,N3 with the forces in set 2.
							nodeLoadsInput.Add($"FORCE,2,{nodeIndex},,1.0,{EyeshotNumberToString(node.Load[0])},{EyeshotNumberToString(node.Load[1])},{EyeshotNumberToString(node.Load[2])}");
						}
						node.load = ownLoads[nodeIndex - actualID];

						if ((node is NodeBeam) && nodeBeam.MomentLoaded)
						{
							beamMomentLoadsInput.Add($"MOMENT,3,{nodeIndex},,1.0,{EyeshotNumberToString(nodeBeam.momentLoad[0])},{EyeshotNumberToString(nodeBeam.momentLoad[1])},{EyeshotNumberToString(nodeBeam.momentLoad[2])}");

						}

						nodeIndex++;
					}

					// Only the first element of a mesh decides that mesh's one property card, by
					// its type and material, and every element of the mesh then refers to it as
					// elemIndex - 1.
					bool firstElement = true;
					foreach (Element el in mesh._elements)
					{
						if (firstElement)
						{
							var matIndex = fullMaterials.IndexOf(el.Material);

							// Shell elements get a PSHELL with the material's thickness, whatever
							// their nodes; other elements fall through to PROD or PSOLID.
							if (el is Tria3 || el is Tria6 || el is Quad4 || el is Quad8)
							{
								//Add PSHELL
								writer.WriteLine($"PSHELL,{elemIndex},{matIndex},{EyeshotNumberToString(el.Material.ElementThickness)}");
								elemIndex++;
							}
							else if (el is Truss truss)
							{
								writer.WriteLine($"PROD,{elemIndex},{matIndex},{EyeshotNumberToString(truss.SectionArea)}");

								elemIndex++;
							}
							else
							{
								writer.WriteLine($"PSOLID,{elemIndex},{matIndex}");
								elemIndex++;
							}

							firstElement = false;
						}

						if (el is Tria3)
						{
							// Each connectivity card takes its element ID from loadIndex, its
							// property ID from elemIndex - 1 and its node IDs from the connection
							// indices plus actualID; shell cards then repeat the material
							// thickness once per corner node.
							writer.WriteLine($"CTRIA3,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[1] + actualID},{el.Connection[2] + actualID},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)}");
						}
						else if (el is Tria6)
						{
							// Six-node triangles write connection positions 0, 2 and 4 as the
							// corner nodes, followed by 1, 3 and 5 as the mid-side nodes; the
							// eight-node quad does the same with the even positions and then the
							// odd ones.
							writer.WriteLine($"CTRIA6,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[2] + actualID},{el.Connection[4] + actualID},{el.Connection[1] + actualID},{el.Connection[3] + actualID},{el.Connection[5] + actualID},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)}");
						}
						else if (el is Quad4)
						{
							writer.WriteLine($"CQUAD4,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[1] + actualID},{el.Connection[2] + actualID},{el.Connection[3] + actualID},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)}");
						}
						else if (el is Quad8)
						{
							writer.WriteLine($"CQUAD8,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[2] + actualID},{el.Connection[4] + actualID},{el.Connection[6] + actualID},{el.Connection[1] + actualID},{el.Connection[3] + actualID},{el.Connection[5] + actualID},{el.Connection[7] + actualID},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)},{EyeshotNumberToString(el.Material.ElementThickness)}");
						}
						else if (el is Truss)
						{
							//CBAR EID PID GA GB G0 X1 X2 X3
							writer.WriteLine($"CBAR,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[1] + actualID}");

						}
						else if (el is Tetra10)
						{
							// The ten-node tetra takes positions 0, 2, 4 and 9 as its corners and
							// the remaining six positions as mid-side nodes.
							writer.WriteLine($"CTETRA,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[2] + actualID},{el.Connection[4] + actualID},{el.Connection[9] + actualID},{el.Connection[1] + actualID},{el.Connection[3] + actualID},{el.Connection[5] + actualID},{el.Connection[6] + actualID},{el.Connection[7] + actualID},{el.Connection[8] + actualID}");
						}
						else if (el is Tetra4)
						{
							writer.WriteLine($"CTETRA,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[1] + actualID},{el.Connection[2] + actualID},{el.Connection[3] + actualID}");
						}
						else if (el is Penta15)
						{
							writer.WriteLine($"CPENTA,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[2] + actualID},{el.Connection[4] + actualID},{el.Connection[9] + actualID},{el.Connection[11] + actualID},{el.Connection[13] + actualID},{el.Connection[1] + actualID},{el.Connection[3] + actualID},{el.Connection[5] + actualID},{el.Connection[6] + actualID},{el.Connection[7] + actualID},{el.Connection[8] + actualID},{el.Connection[10] + actualID},{el.Connection[12] + actualID},{el.Connection[14] + actualID}");
						}
						else if (el is Penta6)
						{
							writer.WriteLine($"CPENTA,{loadIndex},{elemIndex - 1},{el.Connection[0] + actualID},{el.Connection[1] + actualID},{el.Connection[2] + actualID},{el.Connection[3] + actualID},{el.Connection[4] + actualID},{el.Connection[5] + actualID}");
						}
						else if (el is Hexa20)
						{
							writer.WriteLine($"CHEXA,{loadIndex},{elemIndex - 1},{el.Connection[2] + actualID},{el.Connection[4] + actualID},{el.Connection[6] + actualID},{el.Connection[0] + actualID},{el.Connection[14] + actualID},{el.Connection[16] + actualID},{el.Connection[18] + actualID},{el.Connection[12] + actualID},{el.Connection[3] + actualID},{el.Connection[5] + actualID},{el.Connection[7] + actualID},{el.Connection[1] + actualID},{el.Connection[9] + actualID},{el.Connection[10] + actualID},{el.Connection[11] + actualID},{el.Connection[8] + actualID},{el.Connection[15] + actualID},{el.Connection[17] + actualID},{el.Connection[19] + actualID},{el.Connection[13] + actualID}");
						}
						else if (el is Hexa8)
						{
							// The eight-node hexa shifts each face's nodes by one position,
							// writing 1, 2, 3, 0 and then 5, 6, 7, 4.
							writer.WriteLine($"CHEXA,{loadIndex},{elemIndex - 1},{el.Connection[1] + actualID},{el.Connection[2] + actualID},{el.Connection[3] + actualID},{el.Connection[0] + actualID},{el.Connection[5] + actualID},{el.Connection[6] + actualID},{el.Connection[7] + actualID},{el.Connection[4] + actualID}");
						}



						// The element counter advances for every element, including a type with no
						// matching card, so element IDs can skip numbers.
						loadIndex++;
					}
					writer.WriteLine("$");

					// On cancellation the method returns before the load cards and ENDDATA are
					// written; the finally block still runs.
					if (!UpdateProgressAndCheckCancelled(currentEntityIndex, numberOfEntitiesToImport, ComposingText, progress, ct))
						return;

					currentEntityIndex++;
				}


				//Add Force
				if (nodeLoadsInput.Count > 0 || beamMomentLoadsInput.Count > 0)
				{
					// The load section and its LOAD card appear only when at least one node
					// carries a force or a beam moment.
					writer.WriteLine("$=========== Nodal Loads");
					writer.WriteLine("$");
					// The LOAD card 1 (SID, scale, then scale and set pairs) applies the forces
					// (set 2) and the moments (set 3).
					writer.WriteLine("LOAD,1,1.0" + (nodeLoadsInput.Count > 0 ? ",1.0,2" : "") + (beamMomentLoadsInput.Count > 0 ? ",1.0,3" : ""));
				}

				// Forces are written before moments, and both come after the LOAD card that refers
				// to their sets.
				foreach (string t in nodeLoadsInput)
				{
					writer.WriteLine(t);
				}

				foreach (string t in beamMomentLoadsInput)
				{
					writer.WriteLine(t);
				}

				// ENDDATA closes the bulk section, after all meshes and loads.
				writer.WriteLine("ENDDATA");
				UpdateProgressTo100(ComposingText, progress);
			}
			catch (Exception ex)
			{
				// The error is logged and then rethrown as an EyeshotException that keeps the
				// original as its inner exception.
				string errMessage = ex.Message;
				log.AppendLine(errMessage);

				throw new EyeshotException(errMessage, ex);
			}
			finally
			{
				// The writer and stream are closed here only when writeFileCloseStream is set;
				// otherwise they stay open for the caller.
				CloseStream();

				if (writeFileCloseStream)
				{
					writer?.Close();
					writerStream?.Close();
				}
			}
		}

		/// <summary>
		/// Uses invariant culture so that commas from other locales never clash with the comma
		/// field separator. Whole numbers get ".0" added, so 3 is written as "3.0", because a value
		/// with no decimal point would be read as an integer. Exponent forms such as "1E+20" get
		/// ".0" before the exponent, as "1.0E+20".
		/// </summary>
		private string EyeshotNumberToString(double num)
		{
			string res = num.ToString(System.Globalization.CultureInfo.InvariantCulture);
			// A value such as 1.5E-05 already contains a decimal point and is returned unchanged.
			if (!res.Contains('.'))
				res = res.Contains('E') ? res.Replace("E", ".0E") : res + ".0";
			return res;
		}
	}
}
