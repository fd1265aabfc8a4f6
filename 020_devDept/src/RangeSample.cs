/// <summary>
/// Pairs a Sample with Lower and Upper bounds and a preallocated Vector2 buffer.
/// </summary>
internal sealed class RangeSample
{
  public Sample Sample;
  public double Lower;
  public double Upper;
  public Vector2 Buffer = new Vector2(2);

  public RangeSample()
  {
  }
}
