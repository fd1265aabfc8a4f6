/*
 * Keeps an oriented edge as the index of its curve and its sense, and makes a new oriented edge
 * from those two values.
 */
using System;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep.OrientedEdge"/>.</summary>
    [Serializable]
    public class BrepOrientedEdgeSurrogate
    {
        public int CurveIndex;
        public bool Sense;

        public BrepOrientedEdgeSurrogate(Brep.OrientedEdge orientedEdge)
        {
            CurveIndex = orientedEdge.CurveIndex;
            Sense = orientedEdge.Sense;
        }

        /// <summary>
        /// A new edge is built from the two copied values, so the loaded object holds no reference
        /// to this surrogate.
        /// </summary>
        internal Brep.OrientedEdge ConvertToObject() => new Brep.OrientedEdge(CurveIndex, Sense);
    }
}
