using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    public abstract partial class FeatureOnEdge<T>
    {
        /// <summary>
        /// Runs the operation on the edge of a copy of the body, which becomes the result when the
        /// operation succeeds; a body that is not a solid, or an edge index it lacks, fails.
        /// </summary>
        protected bool ExecuteOnEdge(T currentBody, Func<Brep, ssiFailureType> operation)
        {
            if (!(GetStartingBody(currentBody) is Brep body) || EdgeIndex >= body.Edges.Length)
                return false;

            if (operation(body) != ssiFailureType.Success)
                return false;

            body.RegenMode = regenType.RegenAndCompile;
            Result = (T)(Entity)body;
            return true;
        }
    }
}
