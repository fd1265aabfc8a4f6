using System.Diagnostics.CodeAnalysis;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// A face's surface prepared for intersections: the surface itself, its copy reparametrized
        /// from (0, 0) (<see cref="Reparametrize"/>) with the lengths of its two domains, and the
        /// face's exact surface. The callers name each value in several ways; the other names are
        /// references to the same fields, so any of them can be set, passed as out argument or read.
        /// </summary>
        public struct PatchGrid
        {
            /// <summary>The surface as the face has it.</summary>
            public Surface Original;
            /// <summary>The copy whose domain starts at (0, 0).</summary>
            public Surface Reparametrized;
            /// <summary>The length of the U domain.</summary>
            public double UInterval;
            /// <summary>The length of the V domain.</summary>
            public double VInterval;
            /// <summary>The face's exact surface.</summary>
            public AnalyticSurf FaceSurface;
            /// <summary>A side of the domain collapses to a point, the one at <see cref="degeneratedIsoCurve"/>.</summary>
            public bool degenerate;
            /// <summary>The collapsed side: 0 to 3 (V low, U high, V high, U low).</summary>
            public int degeneratedIsoCurve;

            [UnscopedRef] public ref Surface inputSurface => ref Original;
            [UnscopedRef] public ref Surface ImportedCurve => ref Original;

            [UnscopedRef] public ref Surface reparametrized => ref Reparametrized;
            [UnscopedRef] public ref Surface InportedSurface => ref Reparametrized;

            [UnscopedRef] public ref double reparamU => ref UInterval;
            [UnscopedRef] public ref double UDomain => ref UInterval;
            [UnscopedRef] public ref double ParamStart => ref UInterval;

            [UnscopedRef] public ref double reparamV => ref VInterval;
            [UnscopedRef] public ref double VDomain => ref VInterval;
            [UnscopedRef] public ref double ParamEnd => ref VInterval;

            [UnscopedRef] public ref AnalyticSurf UV => ref FaceSurface;
        }
    }
}
