using System.Collections.Generic;
using devDept.Graphics;
using Device = SharpDX.Direct3D11.Device;

/// <summary>
/// Stand-in for a device buffer of vertices (floats and ints a vertex) that is filled and drawn in turns (the
/// renderer is not rebuilt): it keeps its layout, the last element displayed and the index ranges uploaded;
/// no device buffer is made, so an update uploads nothing.
/// </summary>
internal abstract class DataBuffer
{
    private readonly VertexBuffer vertexBuffer = new VertexBuffer();

    /// <summary>The index ranges (first and last index) uploaded since the vertex buffer was last refreshed.</summary>
    protected readonly List<(uint First, uint Last)> lastIndexBufferRangeUploaded = new List<(uint First, uint Last)>();

    protected DataBuffer(Device device, int vertexFloatNum, int vertexIntNum, bool dynamic)
    {
        VertexFloatNum = vertexFloatNum;
        VertexIntNum = vertexIntNum;
        Dynamic = dynamic;
    }

    public int VertexFloatNum { get; }
    public int VertexIntNum { get; }
    public bool Dynamic { get; }

    /// <summary>The last element displayed at the last update.</summary>
    public int LastDisplayed { get; private set; }

    /// <summary>Uploads what was added up to the last element displayed (nothing to upload to here).</summary>
    public virtual void Update(RenderContext renderContext, int lastDisplayed, uint? lastValuesUploaded = null, uint? lastIndexBufferUploaded = null)
    {
        LastDisplayed = lastDisplayed;
        if (lastIndexBufferUploaded.HasValue)
            lastIndexBufferRangeUploaded.Add((lastValuesUploaded ?? 0, lastIndexBufferUploaded.Value));
    }

    protected VertexBuffer GetVertexBuffer() => vertexBuffer;

    /// <summary>The device's vertex buffer (none here): refreshing it counts the refreshes.</summary>
    protected internal sealed class VertexBuffer
    {
        public int Updates { get; private set; }

        public void UpdateData() => Updates++;
    }
}
