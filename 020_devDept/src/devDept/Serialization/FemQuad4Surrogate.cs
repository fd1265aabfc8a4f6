/*
 * A Quad4 element's saved form is only the base's node indices and material name.
 */
using System;
using devDept.Eyeshot.Fem;

namespace devDept.Serialization
{
    [Serializable]
    public class FemQuad4Surrogate : FemElementSurrogate
    {
        public FemQuad4Surrogate(Quad4 obj) : base(obj)
        {
        }
    }
}
