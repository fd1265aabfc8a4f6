/*
 * Collects float vertex data and optional int indices into chunk lists with a capped element
 * count, and records for each batch a VertexBufferData with its start positions and the element
 * count placed in each chunk. The first AddPrimitives call fixes the layout from that call's
 * arrays, and later calls reuse it. Batches that fit, or that carry indices, go whole into the
 * current chunk. Other batches go through EmitPrimitives, which splits them on primitive
 * boundaries into further chunks. Drawing is left to subclasses through the abstract Render, and
 * the overloads only choose the pass.
 */
#region

using System;
using System.Collections.Generic;
using devDept.Graphics;

#endregion

internal abstract class GeometryBuffer : IIndexedGeometry, System.IDisposable
{
    #region Fields

    /// <summary>
    /// One entry per batch, each holding the element counts for the chunks that batch touched.
    /// </summary>
    internal List<VertexBufferData> vertexBuffers;
    internal List<List<int>> indexLists;
    internal List<List<float>> vertexLists;
    /// <summary>
    /// Running total grown by AddBufferData and compared with the chunk cap to decide whether a
    /// batch still fits.
    /// </summary>
    internal int elementCount;
    /// <summary>
    /// Bytes per element, counting 4 bytes per float; ConfigureLayout sets it together with the two
    /// layout values below.
    /// </summary>
    private int chunkBytes;
    private int componentSize;
    /// <summary>
    /// Element cap per chunk: bufferSize divided by floats per element.
    /// </summary>
    private int maxChunkElements;
    protected int renderPass;
    private int drawOrder;
    private int sortOrder;
    private System.Diagnostics.InstanceData instanceData;

    #endregion

    #region Methods

    public abstract void Render(
        RenderContext rc, int texUnit = 0, uint? height = null, uint? width = null);

    public abstract void Dispose();

    protected GeometryBuffer()
    {
    }

    /// <summary>
    /// Returns the list itself, not a copy, so changes made by callers reach this buffer.
    /// </summary>
    List<List<int>> IIndexedGeometry.GetIndexGroups()
    {
        return indexLists;
    }

    List<List<float>> IIndexedGeometry.GetWeightGroups()
    {
        return vertexLists;
    }

    public int GetChunkBytes()
    {
        return chunkBytes;
    }

    public void SetChunkBytes(int value)
    {
        chunkBytes = value;
    }

    protected int GetComponentSize()
    {
        return componentSize;
    }

    protected void SetComponentSize(int value)
    {
        componentSize = value;
    }

    protected int GetMaxChunkElements()
    {
        return maxChunkElements;
    }

    private void SetMaxChunkElements(int value)
    {
        maxChunkElements = value;
    }

    public int GetDrawOrder()
    {
        return drawOrder;
    }

    public void SetDrawOrder(int value)
    {
        drawOrder = value;
    }

    public int GetVertexCount()
    {
        return GetDrawOrder();
    }

    public int GetIndexCount()
    {
        return sortOrder;
    }

    public void set_SortOrder(int value)
    {
        sortOrder = value;
    }

    internal System.Diagnostics.InstanceData GetInstanceData()
    {
        return instanceData;
    }

    internal void SetInstanceData(System.Diagnostics.InstanceData value)
    {
        instanceData = value;
    }

    internal bool HasInstanceData()
    {
        return GetInstanceData() != null;
    }

    /// <summary>
    /// Appends count floats starting at offset to the chunk's vertex list, copying a slice only
    /// when part of the array is taken, and appends the whole indices array to the chunk's index
    /// list. Returns the index position where this append began, or -1 without indices. At most one
    /// index list is created per call, so chunk may be at most one past the last existing list.
    /// </summary>
    private int AppendChunk(float[] vertices, int[] indices, int chunk, int offset, int count)
    {
        int end = offset + count;

        if (offset == 0 && count == vertices.Length)
        {
            vertexLists[chunk].AddRange(vertices);
        }
        else
        {
            var part = new float[end - offset];
            Array.Copy(vertices, offset, part, 0, part.Length);
            vertexLists[chunk].AddRange(part);
        }

        int startIndex = -1;

        if (indices != null && indices.Length != 0)
        {
            if (indexLists == null)
            {
                indexLists = new List<List<int>>();
            }

            if (indexLists.Count < chunk + 1)
            {
                indexLists.Add(new List<int>());
            }

            startIndex = indexLists[chunk].Count;
            indexLists[chunk].AddRange(indices);
        }

        return startIndex;
    }

    /// <summary>
    /// Example: 300 floats for 100 elements gives 12 bytes and 3 floats per element, and with
    /// bufferSize 3000 a cap of 1000 elements. If count is zero or exceeds length, an integer
    /// division by zero throws.
    /// </summary>
    internal void ConfigureLayout(int bufferSize, int length, int count)
    {
        SetChunkBytes(ComputeChunkBytes(length, count));
        SetComponentSize(GetChunkBytes() / 4);
        SetMaxChunkElements(bufferSize / GetComponentSize());
    }

    private static int ComputeChunkBytes(int length, int count)
    {
        return length / count * 4;
    }

    public void Render(RenderContextBase rc, bool nextPass)
    {
        if (nextPass)
        {
            Render(rc, renderPass + 1);
            return;
        }

        Render(rc, renderPass);
    }

    public void Render(RenderContextBase rc, int pass)
    {
        // The cast throws InvalidCastException when rc is not a RenderContext.
        Render((RenderContext)rc, pass, null, null);
    }

    public void Render(RenderContext rc)
    {
        Render(rc, 0, null, null);
    }

    /// <summary>
    /// Example with a cap of 1000, 900 elements already in the chunk and 300 triangle vertices: the
    /// first piece is min(100, 300) = 100, trimmed to 99 and placed at start vertex 900. The next
    /// chunk is then created and takes the remaining 201 from vertex 0.
    /// </summary>
    internal void EmitPrimitives(float[] vertices, int[] indices, primitiveType type, int count, int instanceCount, bool newBuffer, int chunk)
    {
        int remaining = count;
        int elements = Math.Min(GetMaxChunkElements() - elementCount, count);

        // A chunk with no free space is skipped and filling starts in the next one.
        if (elements <= 0)
        {
            chunk++;
            elements = Math.Min(GetMaxChunkElements(), count);
        }
        int startVertex = elementCount;
        int offset = 0;

        while (elements > 0)
        {
            // Non-instanced pieces are trimmed to whole primitives: an even count for lines, a
            // multiple of three for triangles, at least three for a strip.
            if (instanceCount == 0)
            {
                switch (type)
                {
                    case primitiveType.Lines:
                        if (elements % 2 == 1)
                        {
                            elements--;
                        }
                        break;
                    case primitiveType.Triangles:
                        elements -= elements % 3;
                        break;
                    case primitiveType.TriangleStrip:
                        if (elements < 3)
                        {
                            elements = 0;
                        }
                        break;
                }

                if (elements == 0)
                {
                    // A partly filled chunk without room for a whole primitive is skipped as well.
                    if (offset == 0 && chunk < vertexLists.Count)
                    {
                        chunk++;
                        elements = Math.Min(remaining, GetMaxChunkElements());
                        continue;
                    }

                    break;
                }
            }

            // A chunk past the existing lists starts empty, so its data begins at vertex 0.
            if (chunk >= vertexLists.Count)
            {
                vertexLists.Add(new List<float>());
                startVertex = 0;
            }

            int size = elements * GetComponentSize();
            int startIndex = AppendChunk(vertices, indices, chunk, offset, size);
            AddBufferData(chunk, type, elements, instanceCount, newBuffer, startVertex, startIndex);
            chunk++;

            // Only the first piece may open a new VertexBufferData, and later pieces extend it.
            if (newBuffer)
            {
                newBuffer = false;
            }

            offset += size;
            remaining -= elements;
            elements = Math.Min(remaining, GetMaxChunkElements());

            // An instanced batch is written as a single piece.
            if (instanceCount > 0)
            {
                break;
            }
        }
    }

    public void AddPrimitives(int bufferSize, float[] vertices, int[] indices, primitiveType type, int count, int instanceCount = 0, bool newBuffer = true)
    {
        if (vertices.Length == 0)
        {
            return;
        }

        // The first call fixes the layout from this batch's arrays and resets the element count.
        if (vertexLists.Count == 0)
        {
            ConfigureLayout(bufferSize, vertices.Length, count);
            elementCount = 0;

            if (vertexBuffers.Count > 0)
            {
                VertexBufferData last = vertexBuffers[vertexBuffers.Count - 1];
                last.SetPrimitiveType(type);
                // -1 matches what AppendChunk returns when there are no indices.
                last.startIndex = indices == null ? -1 : 0;
            }

            vertexLists.Add(new List<float>());
        }

        int chunk = vertexLists.Count - 1;

        // Batches with indices always go whole into the current chunk, even past the cap; only
        // index-free batches that would reach the cap are split.
        if (elementCount + count < GetMaxChunkElements() || indices != null)
        {
            int startIndex = AppendChunk(vertices, indices, chunk, 0, vertices.Length);
            AddBufferData(chunk, type, count, instanceCount, newBuffer, elementCount, startIndex);
            return;
        }

        EmitPrimitives(vertices, indices, type, count, instanceCount, newBuffer, chunk);
    }

    private void AddBufferData(int chunk, primitiveType type, int count, int instanceCount, bool newBuffer, int startVertex, int startIndex)
    {
        // Instanced batches record the instance count, while elementCount still grows by count.
        int elements = instanceCount == 0 ? count : instanceCount;

        if (newBuffer || vertexBuffers.Count == 0)
        {
            var data = new VertexBufferData();
            data.SetPrimitiveType(type);
            data.startVertex = startVertex;
            data.startIndex = startIndex;
            data.nElementsPerChunk.Add(elements);
            vertexBuffers.Add(data);
        }
        else
        {
            VertexBufferData last = vertexBuffers[vertexBuffers.Count - 1];

            // A later chunk gets its own count entry; the same chunk adds into the last entry.
            if (chunk > last.lastChunk)
            {
                last.lastChunk = chunk;
                last.nElementsPerChunk.Add(elements);
            }
            else
            {
                last.nElementsPerChunk[last.nElementsPerChunk.Count - 1] += elements;
            }
        }

        elementCount += count;
    }

    #endregion
}
