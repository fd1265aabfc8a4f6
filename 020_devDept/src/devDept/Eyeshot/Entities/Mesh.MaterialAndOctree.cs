using devDept.Geometry;
using devDept.Graphics;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace devDept.Eyeshot.Entities
{
	public partial class Mesh : Entity, IFace, ICloneable, ITriangles
	{

		#region Draw methods



		#endregion

		#region Material methods		

		/// <summary>
		/// MIn and Max points are computed automatically.
		/// </summary>
		public void ApplyMaterial(string matName, textureMappingType mappingMode, double scaleX, double scaleY)
		{
			// The box is refreshed first, so localMin and localMax match the current vertices.
			this.UpdateBoundingBox();
			ApplyMaterial(matName, mappingMode, scaleX, scaleY, localMin, localMax);
		}

        public void ApplyMaterial(string matName, textureMappingType mappingMode, double scaleX, double scaleY, Point3D boxMin, Point3D boxMax)
		{
			MaterialName = matName;
			ColorMethod = colorMethodType.byEntity;
			ApplyTextureMapping(mappingMode, scaleX, scaleY, boxMin, boxMax);
		}

		/// <summary>
		/// MIn and Max points are computed automatically.
		/// </summary>
		public void ApplyTextureMapping(textureMappingType mappingMode, double scaleX, double scaleY)
		{
			this.UpdateBoundingBox();
			ApplyTextureMapping(mappingMode, scaleX, scaleY, localMin, localMax);
		}

		#endregion

		#region BVH


		/// <summary/>
		public void BuildOctree(int maxNumTriangles = 0)
		{
			// The octree needs bounds, so a missing box throws before any build starts.
			if (this.BoxMin == null || this.BoxMax == null)
				throw new EyeshotException(devDept.Translate.Key("MSG_MeshOctreeNeedsBox"));

            octree = new Octree(this, maxNumTriangles);
			octree.DoWork();
		}

        /// <summary>
        /// Clear current octree if it exists. To be called before swapping object loading or changing 
        /// any vertices.
        /// </summary>
		public void ClearOctree()
        {
			octree = null;
		}

		#endregion

		#region Face Selection

		internal List<SelectionInfoSubItems> FacesSelectionInfo => subItemSelections;

		/// <summary>
		/// Gets or sets collection of triangles
		/// </summary>
		public FaceCollection Faces
		{
			get { return faces; }
			set
			{
				faces = value;
				// Face selections index into the old collection, so they are dropped when Faces is
				// replaced.
				FacesSelectionInfo.Clear();
			}
		}

		#endregion

		#region Clone/Dispose methods

		/// <summary/>				
		public override void Dispose()
		{
			base.Dispose();

			if (drawEdgesData != null && drawEdgesData is IDisposable)
				((IDisposable)drawEdgesData).Dispose();
			if (drawSelectedData != null && drawSelectedData is IDisposable)
				((IDisposable)drawSelectedData).Dispose();

			if (Faces != null)
				Faces.Clear();
		}

		#endregion

		#region Frustum intersection methods

		#endregion

		#region Regen/Update methods

		/// <summary/>
		public override void Regen(RegenParams data)
		{
			// Nature is detected before anything else. Undefined throws before normals or edges
			// are built.
			DetectNature();

			if (Nature == natureType.Undefined)
			{
				throw new EyeshotException(devDept.Translate.Key("MSG_SetNatureValue"));
			}

			// Normals and edges are rebuilt only when their caches are missing.
			if (NormalCache == null)
				UpdateNormals();

			if (LineBuffer == null)
				ComputeEdges();

			// Faces are cleared unless selected, before the base regen runs.
			if (Faces != null)
				Faces.ClearIfNotSelected(FacesSelectionInfo);

			base.Regen(data);
		}

		/// <summary/>
		internal void RebuildEdgeList(bool upateAlsoForLightWeight)
		{
			// The flag forces a rebuild even for LightWeight meshes.
			if (upateAlsoForLightWeight || !LightWeight)
				EdgeAdjacency = Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns a Mesh[] converted from NURBS to polygon mesh.
		/// </summary>
		/// <returns>A Mesh[] converted from NURBS to polygon mesh</returns>
		public virtual Mesh[] GetTessellation()
		{
			return new Mesh[] { this };
		}

		#endregion

		#region Selection via picking

		/// <summary>
		/// Auxiliary method used to project a point onto the given plane.
		/// </summary>
		/// <param name="plane">The plane.</param>
		/// <param name="p">The point.</param>
		/// <returns>The projected point</returns>
		internal static Point3D ProjectOntoPlane(Plane plane, Point3D p)
		{
			// Project yields plane coordinates, and PointAt maps them back to 3D.
			return plane.PointAt(plane.Project(p));
		}

		#endregion

	}

}
