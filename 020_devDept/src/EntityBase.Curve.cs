/// <summary>The directory pointer under the name the curve entities use when they point at an entity they own.</summary>
internal partial class EntityBase
{
    internal int vlr() => Index;
}
