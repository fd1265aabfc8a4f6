using System;
using System.Linq;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The plotting state of a solved mesh, as the simulation tree reads and sets it: what is
    /// plotted (<see cref="PlotMode"/>), how (contour, nodal or element averages), the
    /// amplification of the deformed shape, and the quality of the mesh's elements.
    /// </summary>
    public partial class FemMesh
    {
        /// <summary>
        /// What a plot shows. The simulation tree offers the first sixteen for a static analysis
        /// and the first five (none and the displacements) for a mode shape.
        /// </summary>
        public enum plotType
        {
            none,
            translationalDisplacement,
            translationalDisplacementX,
            translationalDisplacementY,
            translationalDisplacementZ,
            stressVonMisesAvg,
            stressX,
            stressY,
            stressZ,
            stressShearXY,
            stressShearYZ,
            stressShearXZ,
            VonMisesStress,
            MaxPrincipalStress,
            MinPrincipalStress,
            Principal,
            TranslationalDisplacementVectors,
            ReactionForces,
            AppliedForces,
            Velocities
        }

        /// <summary>What the plot shows.</summary>
        public plotType PlotMode { get; set; } = plotType.translationalDisplacement;

        /// <summary>Whether the plot is drawn as contour bands rather than a smooth shading.</summary>
        public bool ContourPlot { get; set; }

        /// <summary>Whether a face shows the average of its nodes' values (true) or of its element's nodes (false).</summary>
        public bool NodalAverages { get; set; } = true;

        /// <summary>The factor the displacements are multiplied by when the deformed shape is drawn.</summary>
        public double AmplificationFactor { get; set; } = 1;

        /// <summary>
        /// The factor that shows the largest displacement of the last plotted result as a tenth of
        /// the mesh's size (1 when nothing moves).
        /// </summary>
        public double OptimalAmplificationFactor { get; private set; } = 1;

        /// <summary>The size of the restraint and load symbols, relative to the mesh.</summary>
        public float SymbolSize { get; set; } = 1;

        /// <summary>The natural frequencies of a modal analysis, one per mode (null before it is solved).</summary>
        public double[] NaturalFrequencies { get; set; }

        /// <summary>The quality of the mesh's edges, when the mesher computed it (null otherwise).</summary>
        public HistogramData EdgeShapeQualities { get; set; }

        /// <summary>The degrees of freedom of a node: those of the elements (3 for solids, 2 for plane elements).</summary>
        public int NumberOfDegreesOfFreedom => _elements.Length == 0 ? 3 : _elements.Max(e => e.NumberOfDofPerNode);

        /// <summary>Whether the solver has given every node its displacements.</summary>
        public bool Solved => _vertices.Length > 0 && _vertices.All(v => v is Node n && n.Unknowns != null && n.Unknowns.Length > 0);

        /// <summary>
        /// The shape quality of the elements: for each, its shortest edge over its longest (1 for
        /// an element with equal edges, towards 0 for a flat or stretched one), in 10 bins.
        /// </summary>
        public HistogramData ElementShapeQualities
        {
            get
            {
                if (_elements.Length == 0)
                    return null;
                var qualities = new double[_elements.Length];
                for (int i = 0; i < _elements.Length; i++)
                {
                    Element element = _elements[i];
                    double shortest = double.MaxValue, longest = 0;
                    foreach (Element.Face face in element.Faces)
                        for (int k = 0; k < face.Indices.Length; k++)
                        {
                            Point3D a = _vertices[element.Connection[face.Indices[k]]];
                            Point3D b = _vertices[element.Connection[face.Indices[(k + 1) % face.Indices.Length]]];
                            double length = a.DistanceTo(b);
                            shortest = Math.Min(shortest, length);
                            longest = Math.Max(longest, length);
                        }
                    qualities[i] = longest > 0 ? shortest / longest : 0;
                }
                return new HistogramData(qualities, 10);
            }
        }

        /// <summary>
        /// Gives every node its <see cref="Node.PlotValue"/> for the given result (a mode for a modal
        /// analysis, 0 for a static one) and every element the values of its faces
        /// (<see cref="Element.PlotValues"/>): nodal averages give a face the mean of its nodes, element
        /// averages the mean of all the element's nodes. Updates <see cref="OptimalAmplificationFactor"/>.
        /// </summary>
        /// <returns>The smallest and largest nodal value.</returns>
        internal Interval ComputePlotValues(int mode)
        {
            float min = float.MaxValue, max = float.MinValue;
            double maxDisplacement = 0;
            foreach (Point3D vertex in _vertices)
            {
                if (!(vertex is Node node))
                    continue;
                node.PlotValue = (float)node.GetPlotValue(PlotMode, mode);
                min = Math.Min(min, node.PlotValue);
                max = Math.Max(max, node.PlotValue);
                maxDisplacement = Math.Max(maxDisplacement, node.GetPlotValue(plotType.translationalDisplacement, mode));
            }

            foreach (Element element in _elements)
            {
                element.PlotValues = new float[element.Faces.Length];
                float elementAverage = (float)element.Connection.Average(c => PlotValueOf(c));
                for (int f = 0; f < element.Faces.Length; f++)
                    element.PlotValues[f] = NodalAverages
                        ? (float)element.Faces[f].Indices.Average(k => PlotValueOf(element.Connection[k]))
                        : elementAverage;
            }

            var box = new Point3D(_vertices.Max(v => v.X) - _vertices.Min(v => v.X), _vertices.Max(v => v.Y) - _vertices.Min(v => v.Y), _vertices.Max(v => v.Z) - _vertices.Min(v => v.Z));
            double size = Math.Sqrt(box.X * box.X + box.Y * box.Y + box.Z * box.Z);
            OptimalAmplificationFactor = maxDisplacement > 0 ? size / 10 / maxDisplacement : 1;

            return min > max ? new Interval(0, 0) : new Interval(min, max);
        }

        private double PlotValueOf(int vertex) => _vertices[vertex] is Node node ? node.PlotValue : 0;
    }
}
