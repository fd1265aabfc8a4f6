/// <summary>
/// The options a model factory builds a document with (IModelFactory.Create).
/// </summary>
internal sealed class FormatOptions
{
}
