/*
 * Uploads chunked vertex and index data into OpenGL buffer objects and draws them. ApplyToOwner
 * must run before Render. It creates or reuses one vertex buffer and one vertex array per vertex
 * chunk, plus one index buffer per index chunk, uploads each chunk, and records attribute pointers
 * into each vertex array through BindAttributes. Render binds the vertex array of each chunk in a
 * key's range and issues an indexed draw when index buffers exist, or an array draw otherwise.
 * AttributeLayout turns a float count per vertex into attributes, byte offsets and a stride, and
 * AttributeDescriptor holds one attribute's component count and type code.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using devDept;

/// <summary>
/// Holds GL names for vertex buffers (primaryItems), index buffers (secondaryItems) and vertex
/// arrays, all indexed by chunk position, so entry i of each belongs to the same chunk.
/// </summary>
internal class OglVertexBuffer : ListedPrimitiveBase<int, BufferSource2>
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal int[] vertexArrayIds;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal OglVertexBuffer.AttributeLayout? pendingLayout;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    protected bool keepLayout = true;

    public OglVertexBuffer()
    { }


    public OglVertexBuffer(int key, float[] vertexData, int[] indexData, devDept.Graphics.primitiveType primitiveType, int nRenderedElements) : base(new BufferSource2(true), key, vertexData, indexData, primitiveType, nRenderedElements)
    {
    }

    /// <summary>
    /// Deletes each kind of GL name and nulls its field, so a second call finds nothing to delete
    /// and a later ApplyToOwner generates fresh buffers and vertex arrays.
    /// </summary>
    public override void Dispose()
    {
        if (primaryItems != null)
        {
            OpenGL.gl.DeleteBuffersARB([.. primaryItems]);
            primaryItems = null;
        }
        if (secondaryItems != null)
        {
            OpenGL.gl.DeleteBuffersARB([.. secondaryItems]);
            secondaryItems = null;
        }
        if (vertexArrayIds != null)
        {
            OpenGL.gl.DeleteVertexArrays(vertexArrayIds);
            vertexArrayIds = null;
        }
    }

    /// <summary>
    /// Draws the chunks recorded for the key. In the indexed path, startIndex and endIndex are used
    /// only when both are given: endIndex becomes the element count and startIndex the first index;
    /// otherwise the chunk's own count and startIndex are used. The first index is multiplied by 4
    /// because indices are uploaded as 4-byte ints, so a startIndex of 100 gives a byte offset of
    /// 400. startVertex is added to every index fetched.
    /// </summary>
    public override void Render(devDept.Graphics.RenderContext context, int key, uint? startIndex = null, uint? endIndex = null)
    {
        // With nothing recorded there is nothing to draw; returning here also skips the per-object
        // constant update.
        if (vertexBuffers.Count == 0)
        {
            return;
        }
        context.UpdateConstantBufferPerObject();
        renderPass = key;
        devDept.Graphics.VertexBufferData vertexBufferData = vertexBuffers[key];
        for (int i = vertexBufferData.firstChunk; i <= vertexBufferData.lastChunk; i++)
        {
            OpenGL.gl.BindVertexArrays_(vertexArrayIds[i]);
            // The indexed path needs index buffers and a non-negative startIndex; a negative
            // startIndex forces the array path even when index buffers exist.
            if (secondaryItems != null && vertexBufferData.startIndex >= 0)
            {
                bool flag = endIndex.HasValue && startIndex.HasValue;
                OpenGL.gl.DrawElementsBaseVertex(PrimitiveMapper.ToDrawMode(vertexBufferData.GetPrimitiveType()), flag ? ((int)endIndex.Value) : vertexBufferData.nElementsPerChunk[i], 5125, (flag ? ((int)startIndex.Value) : vertexBufferData.startIndex) * 4, vertexBufferData.startVertex);
            }
            else
            {
                // Array path: only chunk 0 starts at startVertex; every later chunk draws from its
                // first vertex, with the count taken from nElementsPerChunk.
                OpenGL.gl.DrawArrays(PrimitiveMapper.ToDrawMode(vertexBufferData.GetPrimitiveType()), (i == 0) ? vertexBufferData.startVertex : 0, vertexBufferData.nElementsPerChunk[i]);
            }
        }
    }

    /// <summary>
    /// Keeps GL objects in step with vertexLists and indexLists. Buffer names are regenerated only
    /// when the context asks for it, when none exist yet, or when the number of vertex chunks
    /// changed; otherwise the existing names are reused and only their contents are uploaded again.
    /// With no vertex chunks it returns before touching any GL state.
    /// </summary>
    internal override void ApplyToOwner(BufferSource2 context)
    {
        List<List<float>> vertexChunks = vertexLists;
        List<List<int>> indexChunks = indexLists;
        if (vertexChunks.Count == 0)
        {
            return;
        }
        // For example, 3 existing vertex buffers and 4 vertex chunks give recreate = true, while 4
        // and 4 with no regeneration request keep the old names.
        bool recreate = context.ShouldRegenerate() || primaryItems == null || !(vertexChunks.Count == primaryItems.Count);
        int bufferCount = vertexChunks.Count;
        if (recreate)
        {
            if (primaryItems != null)
            {
                OpenGL.gl.DeleteBuffersARB([.. primaryItems]);
            }
            primaryItems = new List<int>(vertexChunks.Count);
        }
        // Index chunks add to the batch size and replace secondaryItems only when there is at
        // least one; with none, existing index buffer names are left in place.
        if (indexChunks != null && indexChunks.Count > 0)
        {
            bufferCount += indexChunks.Count;
            if (recreate)
            {
                if (secondaryItems != null)
                {
                    OpenGL.gl.DeleteBuffersARB([.. secondaryItems]);
                }
                secondaryItems = new List<int>(indexChunks.Count);
            }
        }
        if (recreate)
        {
            // All names come from one GenBuffersARB call: the first vertexChunks.Count go to
            // primaryItems and the rest to secondaryItems. With 2 vertex chunks and 2 index
            // chunks, bufferIds[0..1] become vertex buffers and bufferIds[2..3] index buffers.
            int[] bufferIds = new int[bufferCount];
            OpenGL.gl.GenBuffersARB(bufferCount, bufferIds);
            int bufferIndex = 0;
            int vertexIndex = 0;
            while (vertexIndex < vertexChunks.Count)
            {
                primaryItems.Add(bufferIds[bufferIndex]);
                vertexIndex++;
                bufferIndex++;
            }
            if (indexChunks != null)
            {
                int indexIndex = 0;
                while (indexIndex < indexChunks.Count)
                {
                    secondaryItems.Add(bufferIds[bufferIndex]);
                    indexIndex++;
                    bufferIndex++;
                }
            }
        }
        // Vertex arrays are handled separately from buffers and are regenerated only when missing
        // or when their count no longer matches the vertex chunk count.
        if (vertexArrayIds == null)
        {
            vertexArrayIds = new int[vertexChunks.Count];
            OpenGL.gl.GenVertexArrays(vertexChunks.Count, vertexArrayIds);
        }
        else if (vertexArrayIds.Length != vertexChunks.Count)
        {
            OpenGL.gl.DeleteVertexArrays(vertexArrayIds);
            vertexArrayIds = new int[vertexChunks.Count];
            OpenGL.gl.GenVertexArrays(vertexChunks.Count, vertexArrayIds);
        }
        for (int i = 0; i < vertexChunks.Count; i++)
        {
            // The vertex array is bound first because the index buffer binding and the attribute
            // pointers set below are recorded into it; chunk i uses vertex buffer i and index
            // buffer i.
            OpenGL.gl.BindVertexArrays_(vertexArrayIds[i]);
            float[] vertices = vertexChunks[i].ToArray();
            OpenGL.gl.BindBufferARB(34962, primaryItems[i]);
            // The size is in bytes, 4 per float; the index upload below uses the same usage code.
            OpenGL.gl.BufferData(34962, vertices.Length * 4, vertices, 35044);
            // A chunk whose index list is null or empty gets no index buffer bound into its vertex
            // array.
            if (indexChunks != null && indexChunks.Count > 0 && indexChunks[i] != null && indexChunks[i].Count > 0)
            {
                int[] indices = indexChunks[i].ToArray();
                OpenGL.gl.BindBufferARB(34963, secondaryItems[i]);
                OpenGL.gl.BufferData(34963, indices.Length * 4, indices, 35044);
            }
            BindAttributes();
            BindExtraAttributes();
        }
        // Unbinds the vertex array so later GL calls do not change the last chunk's state.
        OpenGL.gl.BindVertexArrays_(0);
    }

    /// <summary>
    /// Enables attribute slots 0 to n-1 and points each one at its byte offset within the
    /// interleaved vertex, with the layout's stride, for the vertex buffer and vertex array bound
    /// at the time of the call.
    /// </summary>
    private void BindAttributes()
    {
        if (!pendingLayout.HasValue)
        {
            // GetComponentSize gives the float count per vertex, and AttributeLayout accepts only
            // 3, 4, 6, 7, 8, 9 or 10.
            pendingLayout = new OglVertexBuffer.AttributeLayout(GetComponentSize());
        }
        OglVertexBuffer.AttributeLayout value = pendingLayout.Value;
        for (int i = 0; i < value.GetAttributeCount(); i++)
        {
            OglVertexBuffer.AttributeDescriptor descriptor = value.GetAttribute(i);
            OpenGL.gl.EnableVertexAttribArrayARB(i);
            OpenGL.gl.VertexAttribPointerARB(i, descriptor.GetComponentCount(), descriptor.GetComponentType(), false, pendingLayout.Value.GetStride(), pendingLayout.Value.GetOffset(i));
        }
        if (keepLayout)
        {
            pendingLayout = null;
        }
    }

    private void BindExtraAttributes()
    {
    }

    /// <summary>
    /// Describes one interleaved vertex: each attribute's byte offset is the sum of the sizes of
    /// the attributes before it, and the stride is the total. ComputeOffsets fills both at
    /// construction.
    /// </summary>
    [System.Reflection.DefaultMember("Item")]
    internal struct AttributeLayout
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private AttributeDescriptor[] attributes;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private nint[] offsets;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int stride;

        public AttributeLayout(params AttributeDescriptor[] attributes)
        {
            this.offsets = null;
            this.stride = 0;
            this.attributes = attributes;
            this.ComputeOffsets();
        }

        /// <summary>
        /// Maps a float count per vertex to a fixed attribute split, every attribute using type
        /// code 5126, which GetTypeSize counts as 4 bytes: 3 gives 3, 4 gives 3+1, 6 gives 3+3, 7
        /// gives 3+4, 8 gives 3+3+2, 9 gives 3+3+3 and 10 gives 3+3+4. The component counts always
        /// add up to vertexSize, and any other count throws NotImplementedException.
        /// </summary>
        public AttributeLayout(int vertexSize)
        {
            this.offsets = null;
            this.stride = 0;
            int num = vertexSize;
            if (num != 3)
            {
                if (num != 4)
                {
                    if (num != 6)
                    {
                        if (num != 7)
                        {
                            if (num != 8)
                            {
                                if (num != 9)
                                {
                                    if (num != 10)
                                    {
                                        throw new NotImplementedException(ResourceDecoder.Lookup(665479939));
                                    }
                                    else
                                    {
                                        this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(3, 5126), new AttributeDescriptor(4, 5126)];
                                    }
                                }
                                else
                                {
                                    this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(3, 5126), new AttributeDescriptor(3, 5126)];
                                }
                            }
                            else
                            {
                                this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(3, 5126), new AttributeDescriptor(2, 5126)];
                            }
                        }
                        else
                        {
                            this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(4, 5126)];
                        }
                    }
                    else
                    {
                        this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(3, 5126)];
                    }
                }
                else
                {
                    this.attributes = [new AttributeDescriptor(3, 5126), new AttributeDescriptor(1, 5126)];
                }
            }
            else
            {
                this.attributes = [new AttributeDescriptor(3, 5126)];
            }
            this.ComputeOffsets();
        }

        public AttributeDescriptor GetAttribute(int index)
        {
            return this.attributes[index];
        }

        public int GetAttributeCount()
        {
            return this.attributes.Length;
        }

        public readonly int GetStride()
        {
            return this.stride;
        }

        private void SetStride(int value)
        {
            this.stride = value;
        }

        /// <summary>
        /// Byte size of one component for each accepted type code; any other code throws, so a
        /// descriptor with such a type fails when the layout is constructed.
        /// </summary>
        private int GetTypeSize(int type)
        {
            switch (type)
            {
                case 5126:
                    return 4;
                case 5120:
                case 5121:
                    return 1;
                case 5122:
                case 5123:
                    return 2;
                case 5124:
                case 5125:
                    return 4;
                default:
                    throw new EyeshotException(ResourceDecoder.Lookup(665479990));
            }
        }

        /// <summary>
        /// Keeps a running sum of attribute sizes. For vertexSize 8 (3+3+2 floats) the offsets are
        /// 0, 12 and 24 and the stride is 32 bytes.
        /// </summary>
        private void ComputeOffsets()
        {
            this.offsets = new nint[this.attributes.Length];
            int offset = 0;
            for (int i = 0; i < this.attributes.Length; i++)
            {
                AttributeDescriptor descriptor = this.attributes[i];
                this.offsets[i] = offset;
                offset += descriptor.GetComponentCount() * this.GetTypeSize(descriptor.GetComponentType());
            }
            this.SetStride(offset);
        }

        public nint GetOffset(int index)
        {
            return this.offsets[index];
        }
    }

    /// <summary>
    /// Component count and type code for one vertex attribute; both the parameterless constructor
    /// and the default type argument give code 5126, and the parameterless one also gives 3
    /// components.
    /// </summary>
    internal struct AttributeDescriptor
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int componentCount;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int componentType;

        public AttributeDescriptor() : this(3, 5126)
        {
        }

        public AttributeDescriptor(int count, int type = 5126)
        {
            this.SetComponentCount(count);
            this.SetComponentType(type);
        }

        public readonly int GetComponentCount()
        {
            return this.componentCount;
        }

        private void SetComponentCount(int value)
        {
            this.componentCount = value;
        }

        public readonly int GetComponentType()
        {
            return this.componentType;
        }

        private void SetComponentType(int value)
        {
            this.componentType = value;
        }

        public override string ToString()
        {
            return ResourceDecoder.Lookup(665467074) + this.GetComponentCount() + ResourceDecoder.Lookup(665480046) + this.GetComponentType();
        }
    }
}
