using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    public partial class VolumeMesher
    {
        /// <summary>Whether the elements are quadratic: 10-noded tetrahedra, with a node at the middle of each edge.</summary>
        public bool Quadratic { get; set; }

        /// <summary>The 10-noded tetrahedra of the 4-noded ones: a node added at the middle of each edge, shared by the elements around it.</summary>
        private static List<Element> ToQuadratic(List<Point3D> nodes, List<Element> linear)
        {
            var middles = new Dictionary<(int, int), int>();
            int Middle(int a, int b)
            {
                var key = a < b ? (a, b) : (b, a);
                if (!middles.TryGetValue(key, out int n))
                {
                    middles[key] = n = nodes.Count;
                    nodes.Add(new Node((nodes[a].X + nodes[b].X) / 2, (nodes[a].Y + nodes[b].Y) / 2, (nodes[a].Z + nodes[b].Z) / 2));
                }
                return n;
            }

            return linear.Select(e =>
            {
                int[] c = e.Connection;
                return (Element)new Tetra10(c[0], Middle(c[0], c[1]), c[1], Middle(c[1], c[2]), c[2], Middle(c[2], c[0]), Middle(c[0], c[3]), Middle(c[1], c[3]), Middle(c[2], c[3]), c[3], e.Material);
            }).ToList();
        }
    }
}
