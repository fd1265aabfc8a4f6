/// <summary>
/// Tells whether infinity and NaN arithmetic behaves as IEEE says, which lets the routines skip
/// their checks for negative pivots.
/// </summary>
internal sealed class OptionSet
{
    public OptionSet()
    {
    }

    public bool IsIeee()
    {
        double zero = 0;
        double posInf = 1 / zero;
        double negInf = -1 / zero;
        double nan = posInf + negInf;
        return posInf > 1 && negInf < -1 && posInf * posInf == posInf && double.IsNaN(nan) && nan != nan;
    }
}
