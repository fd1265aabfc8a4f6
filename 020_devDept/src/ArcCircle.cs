/// <summary>
/// The circle an arc segment of a bulge polyline lies on: its radius <see cref="kib"/> and its
/// centre <see cref="kic"/>.
/// </summary>
internal sealed class ArcCircle
{
    public double kib;

    public Vector2 kic;

    public ArcCircle(double radius, Vector2 center)
    {
        kib = radius;
        kic = center;
    }
}
