/*
 * Saves a B-rep as arrays of vertex, edge and face surrogates, its inner shells as an array of
 * face arrays, and its rebuild tolerance. CopyDataFromObject fills these fields from a Brep.
 * ConvertToObject passes this surrogate to a new Brep and then runs CopyDataToObject on it. The
 * Get methods turn each saved array back into objects.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep"/>: its vertices, edges, faces, inner shells and rebuild tolerance.</summary>
    [Serializable]
    public class BrepSurrogate : EntitySurrogate
    {
        public Point2DSurrogate[] Vertices;
        public BrepEdgeSurrogate[] Edges;
        public BrepFaceSurrogate[] Faces;
        /// <summary>
        /// Holds one inner array for each inner shell, with each shell's faces kept in order.
        /// </summary>
        public BrepFaceSurrogate[][] Inners;
        public double RebuildTolerance;

        public BrepSurrogate(Brep brep) : base(brep)
        {
        }

        protected override Entity ConvertToObject()
        {
            var brep = new Brep(this);
            CopyDataToObject(brep);
            return brep;
        }

        protected override void CopyDataFromObject(Entity entity)
        {
            var brep = (Brep)entity;
            // A null collection on the B-rep becomes a null array here, and the matching Get
            // method returns null for it in turn.
            Vertices = brep.Vertices?.Select(v => v.ConvertToSurrogate()).ToArray();
            Edges = brep.Edges?.Select(e => e.ConvertToSurrogate()).ToArray();
            Faces = brep.Faces?.Select(f => f.ConvertToSurrogate()).ToArray();
            // Only the outer collection is checked for null, so each shell in it must be non-null.
            Inners = brep.Inners?.Select(shell => shell.Select(f => f.ConvertToSurrogate()).ToArray()).ToArray();
            RebuildTolerance = brep.RebuildTolerance;
            base.CopyDataFromObject(entity);
        }

        /// <summary>
        /// An element that is a BrepVertexSurrogate comes back as a Brep.Vertex with its own copy
        /// of Parents.
        /// </summary>
        internal Point3D[] GetVertices() => Vertices?.Select(v => v.ConvertToObject()).ToArray();

        /// <summary>
        /// Each edge is built from its surrogate directly, while faces convert through their
        /// surrogate's ConvertToObject.
        /// </summary>
        internal Brep.Edge[] GetEdges() => Edges?.Select(e => new Brep.Edge(e)).ToArray();

        internal Brep.Face[] GetFaces() => Faces?.Select(f => f.ConvertToObject()).ToArray();

        internal Brep.Face[][] GetInners() => Inners?.Select(shell => shell.Select(f => f.ConvertToObject()).ToArray()).ToArray();

        internal double GetRebuildTolerance() => RebuildTolerance;
    }
}
