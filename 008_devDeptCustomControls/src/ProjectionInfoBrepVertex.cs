/*
 * Follows one Brep vertex by its index. When OriginalVertex is unset, SetMissingData copies the
 * vertex at Index from the Brep; each later lookup wraps that index's current vertex in a new
 * Point. Any param that is not a Brep throws.
 */
using System;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    public class ProjectionInfoBrepVertex : ProjectionInfo
    {
        public Point OriginalVertex { get; private set; }

        public ProjectionInfoBrepVertex(int index) : base(index) { }
        public ProjectionInfoBrepVertex(int index, ICurve originalVertex) : base(index)
        {
            OriginalVertex = (Point)((ICloneable)originalVertex).Clone();
        }

        protected override void SetMissingData(object param)
        {
            if (OriginalVertex == null)
            {
                var brep = param as Brep;
                if (brep == null)
                    throw new EyeshotException("Expected Brep");

                OriginalVertex = new Point(((Entity)brep).Vertices[Index]);
            }

            base.SetMissingData(param);
        }

        protected override ICurve GetOriginalProjectedCurveInternal(object param, out bool changesDetected)
        {
            var brep = param as Brep;
            if (brep == null)
                throw new EyeshotException("Expected Brep");

            // An index past the end counts as a change: with 4 vertices, Index 4 sets true and the
            // lookup returns null.
            changesDetected = ((Entity)brep).Vertices.Length <= Index;

            return changesDetected ? null : new Point(((Entity)brep).Vertices[Index]);
        }
    }
}
