using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>How two surfaces meet at a common point.</summary>
        public enum SurfaceRelation
        {
            /// <summary>They cross: their normals are not parallel there.</summary>
            Transversal,
            /// <summary>They touch: their normals are parallel there.</summary>
            Tangent
        }

        /// <summary>What a blend surface rolls between two faces.</summary>
        public enum BlendMode
        {
            /// <summary>A round fillet, of constant radius.</summary>
            Fillet,
            /// <summary>A flat chamfer, at given distances on the two faces.</summary>
            Chamfer
        }

        /// <summary>Settings of a blend between two surfaces beyond its distances.</summary>
        public struct BlendOptions
        {
        }

        /// <summary>How a blend surface ends against the faces at one end of its edge.</summary>
        public struct SurfaceEndInfo
        {
        }

        /// <summary>
        /// Called after the intersection of two surfaces with the curves it altered (from
        /// startIndex on) and the same curves before they were rebuilt; removes the curves it does
        /// not want from both lists, index by index, and tells whether it removed any.
        /// </summary>
        public delegate bool SurfaceCurveFilter(Surface surface, Surface other, List<ICurve> alteredCurves, List<ICurve> alteredCurvesNotRebuilt, int startIndex);
    }
}
