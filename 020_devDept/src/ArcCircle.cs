/// <summary>
/// The circle an arc segment of a bulge polyline lies on: its radius <see cref="Radius"/> and its
/// centre <see cref="Center"/>.
/// </summary>
internal sealed class ArcCircle
{
    public double Radius;

    public Vector2 Center;

    public ArcCircle(double radius, Vector2 center)
    {
        Radius = radius;
        Center = center;
    }
}
