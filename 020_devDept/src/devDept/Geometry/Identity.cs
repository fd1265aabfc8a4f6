/*
 * Names the identity transformation; its constructor adds no setup of its own.
 */
using System;

namespace devDept.Geometry
{
    /// <summary>The identity transformation.</summary>
    [Serializable]
    public partial class Identity : Transformation
    {
        public Identity() { }
    }
}
