/*
 * Gives the surrogate that the curve is saved through, a CurveSurrogate built from this curve.
 */
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    public partial class Curve
    {
        public override EntitySurrogate ConvertToSurrogate() => new CurveSurrogate(this);
    }
}
