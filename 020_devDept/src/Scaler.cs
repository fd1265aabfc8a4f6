using System;

/// <summary>
/// Adjusts the underflow and overflow thresholds of the eigensolvers on machines whose exponent
/// range is very wide (their square roots are taken then); on IEEE arithmetic they stay.
/// </summary>
internal sealed class Scaler
{
    public Scaler()
    {
    }

    public void Adjust(ref double small, ref double large)
    {
        if (Math.Log10(large) > 2000)
        {
            small = Math.Sqrt(small);
            large = Math.Sqrt(large);
        }
    }
}
