/// <summary>
/// A Direct3D 11 constant buffer's contents as a struct: its size when marshalled (a multiple of 16 bytes
/// for the device) and the values it takes from the per-frame data.
/// </summary>
internal interface IConstantBuffer
{
    int MarshalSize();

    void LoadFrom(PerFrameData data);
}
