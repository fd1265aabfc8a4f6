/// <summary>
/// The options a planar mesh document is edited with (IDocumentContent.Apply, IModelResolver.Resolve); no option is read yet.
/// </summary>
internal sealed class EditOptions
{
}
