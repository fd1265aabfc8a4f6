using System;

namespace devDept.Geometry
{
    /// <summary>The identity transformation.</summary>
    [Serializable]
    public class Identity : Transformation
    {
        public Identity() { }
    }
}
