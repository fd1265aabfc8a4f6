/*
 * Wraps an inner constant buffer together with a copy of the frame's camera data. ApplyState fills
 * the inner buffer from the frame first, then stores the camera data beside it. SizeInBytes
 * reports the marshalled size of both fields together.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial struct SnapshotStruct<T0> : IConstantBuffer 
    where T0 : struct, IConstantBuffer 
{
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private T0 m_ConstantBuffer;
    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
    private VertexData m_CameraData;

    [SpecialName]
    public int SizeInBytes() => Marshal.SizeOf<SnapshotStruct<T0>>(this);

    public void ApplyState(PerFrameData frameData)
    {
        this.m_ConstantBuffer.LoadFrom(frameData);
        this.m_CameraData = frameData.cameraData;
    }
}
