using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// Result of compiling one cut list row: the bar package (script) for that row. Steps are ordered
    /// along the bar and grouped when the axis is unchanged so tool changes stay sensible.
    /// </summary>
    public sealed class FabricationProgram
    {
        /// <summary>
        /// Quantity carried from the cut list row.
        /// </summary>
        public int Quantity { get; init; }

        /// <summary>
        /// Part number from the cut list row.
        /// </summary>
        public string PartNumber { get; init; } = string.Empty;

        /// <summary>
        /// Label from the cut list row.
        /// </summary>
        public string Label { get; init; } = string.Empty;

        /// <summary>
        /// Not defaulted, unlike the other strings, so it may be null.
        /// </summary>
        public string FabricationBlockName { get; init; }

        /// <summary>
        /// Length from the cut list row.
        /// </summary>
        public double CutLength { get; init; }

        /// <summary>
        /// Length of the compiled package along Z.
        /// </summary>
        public double StockLength
        {
            get
            {
                // Corners may arrive in either order, so the span takes min and max rather than B
                // minus A.
                var min = Math.Min(CornerA.Z, CornerB.Z);
                var max = Math.Max(CornerA.Z, CornerB.Z);
                return max - min;
            }
        }

        /// <summary>
        /// Finish name from the cut list row, or empty.
        /// </summary>
        public string Finish { get; init; } = string.Empty;

        /// <summary>
        /// Elevation code from the cut list row.
        /// </summary>
        public string ElevationCode { get; init; } = string.Empty;
        /// <summary>
        /// Holds the enum name from the cut list row.
        /// </summary>
        public string AssemblyType { get; init; } = string.Empty;

        /// <summary>
        /// Corners of the compiled package's bounds in bar space.
        /// </summary>
        public Point3D CornerA { get; init; } = new Point3D();
        public Point3D CornerB { get; init; } = new Point3D();

        /// <summary>
        /// End cuts at the start and end of the package.
        /// </summary>
        public FabricationEndCut Start { get; init; } = FabricationEndCut.Square;
        public FabricationEndCut End { get; init; } = FabricationEndCut.Square;

        /// <summary>
        /// Closed outline of the bar's cross section at its start, in bar space.
        /// </summary>
        public IReadOnlyList<Point3D> ProfileLoop { get; init; } = System.Array.Empty<Point3D>();

        /// <summary>
        /// Saws, face changes and drill, slot and pocket steps in machining order.
        /// </summary>
        public IReadOnlyList<FabricationStep> Steps { get; init; } = System.Array.Empty<FabricationStep>();
    }
}
