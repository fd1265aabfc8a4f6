/// <summary>
/// A layer of a model snapshot (IModelSnapshot.GetLayers).
/// </summary>
internal sealed class Layer2
{
}
