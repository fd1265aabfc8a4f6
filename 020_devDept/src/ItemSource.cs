/// <summary>
/// Where the items of a container or a file record come from (IItemContainer.GetSource, IFileRecord.GetSource).
/// </summary>
internal sealed class ItemSource
{
}
