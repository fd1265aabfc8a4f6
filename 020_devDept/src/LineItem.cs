/// <summary>A line on a domain, sharing the domain it is given.</summary>
internal sealed class LineItem : ValueBase
{
    private readonly ValueContext domain;

    public LineItem(ValueContext domain)
    {
        this.domain = domain;
    }

    public override ResultKind GetKind() => ResultKind.Linear;

    public override double GetMidPoint() => domain.MidValue();

    public override Vector33 PointAt(double t) => domain.ValueAt(t);
}
