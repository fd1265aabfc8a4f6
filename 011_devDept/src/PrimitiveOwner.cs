/// <summary>
/// Stands in for the renderer's owner of primitive buffers (the context a buffer applies itself to): the renderer
/// is not rebuilt, so it only gives the buffers' type constraint its base.
/// </summary>
internal abstract class PrimitiveOwner
{
}
