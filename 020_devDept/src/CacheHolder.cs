/// <summary>
/// Adds two numbers through a call, so that the sum is rounded to a stored double before it is
/// compared: the machine-parameter routines rely on it to see rounding.
/// </summary>
internal sealed class CacheHolder
{
    public CacheHolder()
    {
    }

    public double Add(double a, double b)
    {
        return a + b;
    }
}
