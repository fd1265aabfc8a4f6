/*
 * A Tria3 element's saved form is only the base's node indices and material name.
 */
using System;
using devDept.Eyeshot.Fem;

namespace devDept.Serialization
{
    [Serializable]
    public class FemTria3Surrogate : FemElementSurrogate
    {
        public FemTria3Surrogate(Tria3 obj) : base(obj)
        {
        }
    }
}
