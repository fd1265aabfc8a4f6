using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    public partial class Geometry3D
    {
        /// <summary>The triangles of the meshes in the setup's work coordinate system, their corners indices into <see cref="GetVertices(Setup)"/>.</summary>
        private List<CandidateTriangle> GetCandidates(Setup setup)
        {
            Point3D[] vertices = GetVertices(setup);
            var candidates = new List<CandidateTriangle>();
            int offset = 0;
            foreach (Mesh mesh in meshes)
            {
                foreach (IndexTriangle triangle in mesh.Triangles)
                    candidates.Add(new CandidateTriangle(new SpatialItem(offset + triangle.V1, offset + triangle.V2, offset + triangle.V3, vertices)));
                offset += mesh.Vertices.Length;
            }
            return candidates;
        }

        private static bool Overlap(double low, double high, double min, double max) => low <= max && high >= min;

        /// <summary>The triangles whose box seen from above meets the search box (its X and Y bounds), for a drop of the tool at a point.</summary>
        internal IEnumerable<CandidateTriangle> CandidatesUnder(Setup setup, BoundingBox box)
        {
            return GetCandidates(setup).Where(c => Overlap(c.Triangle.Box.Min.X, c.Triangle.Box.Max.X, box.MinX, box.MaxX) && Overlap(c.Triangle.Box.Min.Y, c.Triangle.Box.Max.Y, box.MinY, box.MaxY));
        }

        /// <summary>The triangles a sweep along X can meet: their Y within the search box's X bounds, their heights within its Y bounds.</summary>
        internal IEnumerable<CandidateTriangle> CandidatesForXSweep(Setup setup, BoundingBox box)
        {
            return GetCandidates(setup).Where(c => Overlap(c.Triangle.Box.Min.Y, c.Triangle.Box.Max.Y, box.MinX, box.MaxX) && Overlap(c.Triangle.Box.Min.Z, c.Triangle.Box.Max.Z, box.MinY, box.MaxY));
        }

        /// <summary>The triangles a sweep along Y can meet: their X within the search box's X bounds, their heights within its Y bounds.</summary>
        internal IEnumerable<CandidateTriangle> CandidatesForYSweep(Setup setup, BoundingBox box)
        {
            return GetCandidates(setup).Where(c => Overlap(c.Triangle.Box.Min.X, c.Triangle.Box.Max.X, box.MinX, box.MaxX) && Overlap(c.Triangle.Box.Min.Z, c.Triangle.Box.Max.Z, box.MinY, box.MaxY));
        }
    }
}
