using System.Collections.Generic;

namespace devDept.Graphics
{
    /// <summary>
    /// One draw batch of a geometry buffer: its primitive type, the first vertex and index it starts at (index -1:
    /// not indexed), the chunks it spans and the number of elements (or instances) it draws in each chunk.
    /// </summary>
    internal sealed class VertexBufferData
    {
        internal List<int> nElementsPerChunk = new List<int>();

        internal int startVertex;

        internal int startIndex;

        internal int firstChunk;

        internal int lastChunk;

        private primitiveType primitive;

        /// <summary>The primitive type the batch draws.</summary>
        internal primitiveType GetPrimitiveType()
        {
            return primitive;
        }

        /// <summary>Sets the primitive type the batch draws.</summary>
        internal void SetPrimitiveType(primitiveType value)
        {
            primitive = value;
        }
    }
}
