/// <summary>
/// Linear-kind value over a ValueContext built from the one given to the constructor, which
/// replaces the field's initial context; midpoint and point evaluation delegate to it, wrapping
/// ValueAt's result in a Vector33.
/// </summary>
internal sealed class DomainValue : ValueBase
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public ValueContext Source = new ValueContext();

	public DomainValue(ValueContext dom)
	{
		Source = new ValueContext(dom);
	}

	public override ResultKind GetKind()
	{
		return ResultKind.Linear;
	}

	public override double GetMidPoint()
	{
		return Source.MidValue();
	}

	public override Vector33 PointAt(double t)
	{
		return new Vector33(Source.ValueAt(t));
	}
}
