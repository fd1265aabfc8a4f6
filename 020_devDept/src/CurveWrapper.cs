/// <summary>Evaluates a <see cref="CurveData"/> piece: parameter 0 at its start, 1 at its end.</summary>
internal sealed class CurveWrapper : ValueBase
{
    private readonly CurveData curve;

    public CurveWrapper(CurveData curve)
    {
        this.curve = curve;
    }

    public override ResultKind GetKind() => ResultKind.Linear;

    public override double GetMidPoint() => curve.Domain.MidValue();

    public override Vector33 PointAt(double t) => curve.Domain.ValueAt(t);
}
