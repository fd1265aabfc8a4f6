// AlignedBlock (ControlEx.Isometric.cs) gives IConstantBuffer's size as ComputeSize; MarshalSize forwards to it.
internal partial struct AlignedBlock<T>
{
    public int MarshalSize() => ComputeSize();
}
