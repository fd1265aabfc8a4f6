/// <summary>
/// A Direct3D 11 constant buffer's contents as a struct: its size when marshalled (a multiple of 16 bytes
/// for the device) and the values it takes from the per-frame data.
/// </summary>
internal interface IConstantBuffer
{
    int MarshalSize();

    void LoadFrom(PerFrameData data);
}

// The constant buffers that give the interface's two members under other names (the names their own
// callers use stay): MarshalSize and LoadFrom forward to them (AlignedBlock's in AlignedBlock.Size.cs).
internal partial struct MatrixVertexData
{
    public int MarshalSize() => GetNativeSize();
    public void LoadFrom(PerFrameData data) => ReadFrom(data);
}

internal partial struct TextureCoordData
{
    public int MarshalSize() => GetNativeSize();
    public void LoadFrom(PerFrameData data) => ReadFrom(data);
}

internal partial struct ShadowConfigData
{
    public int MarshalSize() => GetNativeSize();
    public void LoadFrom(PerFrameData data) => ReadFrom(data);
}

internal partial struct SnapshotStruct<T0>
{
    public int MarshalSize() => SizeInBytes();
    public void LoadFrom(PerFrameData data) => ApplyState(data);
}
