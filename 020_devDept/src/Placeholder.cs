/// <summary>
/// An empty class with no fields and a parameterless constructor.
/// </summary>
internal sealed class Placeholder
{
	public Placeholder()
	{
	}
}
