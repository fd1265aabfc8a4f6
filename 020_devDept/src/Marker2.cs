/// <summary>
/// A marker placed in a planar mesh document (IDocumentContent.GetMarkers); the planar mesher places none.
/// </summary>
internal sealed class Marker2
{
}
