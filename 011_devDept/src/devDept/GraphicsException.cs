using System;

namespace devDept
{
    /// <summary>Exception thrown when the renderer meets an error (a device lost, an unsupported primitive, a bad brush).</summary>
    [Serializable]
    public class GraphicsException : EyeshotException
    {
        /// <summary>Initializes a new instance of the GraphicsException class with a specified error message.</summary>
        /// <param name="message">The message that describes the error.</param>
        public GraphicsException(string message) : base(message)
        {
        }
    }
}
