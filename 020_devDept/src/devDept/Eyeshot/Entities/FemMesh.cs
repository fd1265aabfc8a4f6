/*
 * Holds a finite-element mesh as an array of nodes (the entity's vertices) and an array of
 * elements whose Connection arrays index into those nodes. DeleteUnusedNodes compacts the nodes to
 * those some element references, keeping their original order, then rewrites every connection in
 * place and marks the entity for regeneration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A finite-element mesh: its nodes (the vertices) and its elements, which index them.</summary>
    [Serializable]
    public partial class FemMesh : Entity
    {
        /// <summary>The elements.</summary>
        protected internal Element[] _elements;

        public FemMesh(IList<Point3D> nodes, IList<Element> elements) : base(entityNatureType.RichPolygon)
        {
            _vertices = nodes.ToArray();
            _elements = elements.ToArray();
        }

        protected FemMesh(FemMesh another) : base(another)
        {
            // Nodes and elements are cloned one by one, so the copy shares no node or element with
            // the source.
            _vertices = another._vertices.Select(v => (Point3D)v.Clone()).ToArray();
            _elements = another._elements.Select(e => (Element)e.Clone()).ToArray();
        }

        public Element[] Elements
        {
            // Returns the stored array itself, so edits through it change this mesh.
            get => _elements;
            set => _elements = value;
        }

        /// <summary>Drops the nodes that no element uses and renumbers the elements' connections.</summary>
        public void DeleteUnusedNodes()
        {
            // A node is used once any connection reaches it, and an index outside the node array
            // throws here. For example, with 5 nodes and connections using 3 and 1, order becomes
            // [1, 3], map[1] = 0, map[3] = 1, and a connection 3 becomes 1.
            int[] map = Enumerable.Repeat(-1, _vertices.Length).ToArray();
            var kept = new List<Point3D>();
            foreach (var element in _elements)
                foreach (int node in element.Connection)
                    if (map[node] < 0)
                    {
                        // Marks the node as used; only the sign matters, because the renumbering
                        // loop below overwrites the value.
                        map[node] = kept.Count;
                        kept.Add(_vertices[node]);
                    }

            // The kept nodes stay in their original order.
            var order = Enumerable.Range(0, _vertices.Length).Where(i => map[i] >= 0).ToArray();
            for (int i = 0; i < order.Length; i++)
                map[order[i]] = i;
            _vertices = order.Select(i => _vertices[i]).ToArray();
            foreach (var element in _elements)
                for (int k = 0; k < element.Connection.Length; k++)
                    element.Connection[k] = map[element.Connection[k]];
            // The node positions changed, so the graphics must be rebuilt.
            RegenMode = regenType.RegenAndCompile;
        }

        public override object Clone() => new FemMesh(this);
    }
}
