using System;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    /// <summary>
    /// Remembers one edge of a Brep by its index in Edges, so the same edge can be fetched again
    /// after the model is rebuilt.
    /// </summary>
    public class ProjectionInfoBrepEdge : ProjectionInfo
    {
        public ICurve OriginalEdge { get; private set; }

        public int PatchIndex { get; set; } = -1;

        public ProjectionInfoBrepEdge(int index) : base(index) { }

        public ProjectionInfoBrepEdge(int index, ICurve originalEdge) : base(index)
        {
            OriginalEdge = originalEdge;
        }

        public ProjectionInfoBrepEdge(int index, ICurve originalEdge, int patchIndex) : base(index)
        {
            OriginalEdge = originalEdge;
            PatchIndex = patchIndex;
        }

        /// <summary>
        /// The copy of the edge is taken only once; later calls keep the first captured curve.
        /// </summary>
        protected override void SetMissingData(object param)
        {
            if (OriginalEdge == null)
            {
                var brep = param as Brep;
                if (brep == null)
                    throw new EyeshotException("Expected Brep");

                // The curve is cloned so that a rebuild of the Brep does not alter the stored
                // reference geometry.
                OriginalEdge = (ICurve)((ICloneable)brep.Edges[Index].Curve).Clone();
            }

            base.SetMissingData(param);
        }

        /// <summary>
        /// This method gets the edge of the brep used to extract ProjectionInfo data.
        /// </summary>
        /// <param name="param">Currently the only accepted parameter is a type Brep.</param>
        ///<param name="changesDetected">If changes occour. If a change occurs is necessary to create another ProjectionInfo.</param>
        /// <returns>Returns an edge of a brep.</returns>
        protected override ICurve GetOriginalProjectedCurveInternal(object param, out bool changesDetected)
        {
            var brep = param as Brep;
            if (brep == null)
                throw new EyeshotException("Expected Brep");

            // An index past the end means the edge no longer exists; for example, Index 5 with
            // only 5 edges reports a change and returns null.
            changesDetected = brep.Edges.Length <= Index;
            return changesDetected ? null : brep.Edges[Index].Curve;
        }

        protected override bool AnyChangesHappened(ICurve crv)
        {
            // Only a change of curve type counts as a change here, so an edge that moved but kept
            // its type is not reported.
            return OriginalEdge.GetType() != crv.GetType();
        }
    }
}
