using System;

namespace devDept
{
    /// <summary>The exception the geometry's fitting helpers throw on input they cannot work with.</summary>
    [Serializable]
    public class VelsadexException : EyeshotException
    {
        public VelsadexException(string message)
            : base(message)
        {
        }
    }
}
