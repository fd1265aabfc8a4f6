using System;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep.Edge"/>: its curve and the indices of its end vertices.</summary>
    [Serializable]
    public class BrepEdgeSurrogate
    {
        public Entity Curve;
        public int StartPointIndex;
        public int EndPointIndex;

        public BrepEdgeSurrogate(Brep.Edge edge)
        {
            Curve = (Entity)edge.Curve;
            StartPointIndex = edge.StartPointIndex;
            EndPointIndex = edge.EndPointIndex;
        }

        internal Entity GetCurve() => Curve;
    }
}
