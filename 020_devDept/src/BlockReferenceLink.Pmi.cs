/// <summary>
/// The name the PMI reader and the style records give the record the link points at.
/// </summary>
internal sealed partial class BlockReferenceLink
{
    internal FoldNode Definition => Block;
}
