using System;
using devDept.Eyeshot.Fem;

namespace devDept.Serialization
{
    /// <summary>The saved form of a finite element: its node indices and the thickness behaviour of its material.</summary>
    [Serializable]
    public abstract class FemElementSurrogate
    {
        public int[] Connection;
        public string MaterialName;

        protected FemElementSurrogate(Element obj)
        {
            Connection = (int[])obj.Connection.Clone();
            MaterialName = obj.Material?.Name;
        }
    }
}
