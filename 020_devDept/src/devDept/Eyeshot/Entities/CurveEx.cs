using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A NURBS curve of the extended kind, saved through its own surrogate; a file that keeps its
    /// tessellation only gives it back as a <see cref="LinearPathEx"/>.
    /// </summary>
    public class CurveEx : Curve
    {
        protected internal CurveEx(CurveExSurrogate surrogate) : base(surrogate.Degree, surrogate.KnotVector, surrogate.ControlPoints, true)
        {
        }

        protected CurveEx(CurveEx another) : base(another)
        {
        }

        public override object Clone() => new CurveEx(this);

        public override EntitySurrogate ConvertToSurrogate() => new CurveExSurrogate(this);
    }
}
