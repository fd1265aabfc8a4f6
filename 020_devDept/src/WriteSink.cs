/// <summary>
/// The key material a block transform or a cipher engine is set up with (IBlockTransform.Emit, ICipherEngine.Init).
/// </summary>
internal sealed class WriteSink
{
}
