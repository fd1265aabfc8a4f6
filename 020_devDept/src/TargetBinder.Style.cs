/// <summary>
/// The name GlideNode reads a solid's style colour by: the colour the binder found.
/// </summary>
internal sealed partial class TargetBinder
{
    internal new PointRef Colour => TargetPoint;
}
