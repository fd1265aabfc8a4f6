using System;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Fem;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The plot of a solved mesh and the animation of its deformed shape: each frame holds the
    /// nodes moved by their displacements times the amplification factor, grown from nothing to the
    /// full deformation for a static result and swung by a sine over one period for a mode shape.
    /// </summary>
    public partial class FemMesh
    {
        /// <summary>The smallest and largest value of the last plot computed.</summary>
        public Interval PlotRange { get; private set; } = new Interval(0, 0);

        /// <summary>The nodes' places in each frame of the animation (null until prepared).</summary>
        public Point3D[][] AnimationFrames { get; private set; }

        /// <summary>The result the values and frames were computed for: a mode, or 0 for a static analysis.</summary>
        private int plottedMode;

        /// <summary>
        /// Computes the plot of the result (a mode, 0 for a static analysis) and its range, for the
        /// legend (drawn by the renderer), and marks the mesh for regeneration with its colours.
        /// </summary>
        public void ComputePlot(IWorkspace workspace, Legend legend, int mode)
        {
            plottedMode = mode;
            PlotRange = ComputePlotValues(mode);
            RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// Computes the frames of the deformed shape for the result last plotted; a mode shape (the
        /// mesh has natural frequencies) swings over one period, a static deformation grows from the
        /// first frame to the last.
        /// </summary>
        public void PrepareAnimation(int frames, IWorkspace workspace, Legend legend)
        {
            frames = Math.Max(1, frames);
            bool modal = NaturalFrequencies != null && NaturalFrequencies.Length > 0;
            AnimationFrames = new Point3D[frames][];
            for (int f = 0; f < frames; f++)
            {
                double scale = AmplificationFactor * (modal ? Math.Sin(2 * Math.PI * f / frames) : frames > 1 ? (double)f / (frames - 1) : 1);
                var places = new Point3D[_vertices.Length];
                for (int i = 0; i < _vertices.Length; i++)
                {
                    Point3D p = _vertices[i];
                    double[] u = p is Node node && node.Unknowns != null && plottedMode < node.Unknowns.Length ? node.Unknowns[plottedMode] : null;
                    places[i] = u == null || u.Length < 2
                        ? new Point3D(p.X, p.Y, p.Z)
                        : new Point3D(p.X + scale * u[0], p.Y + scale * u[1], p.Z + (u.Length > 2 ? scale * u[2] : 0));
                }
                AnimationFrames[f] = places;
            }
        }
    }
}
