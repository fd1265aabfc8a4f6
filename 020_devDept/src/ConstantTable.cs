using System;

/// <summary>
/// The machine parameter an option names (by its first letter, as the routines compare options):
/// the relative precision, the safe minimum, or the precision times the base; zero for another.
/// </summary>
internal sealed class ConstantTable
{
    private LetterComparer letters;
    private ComputeOptions options;

    public ConstantTable(LetterComparer letters, ComputeOptions options)
    {
        this.letters = letters;
        this.options = options;
    }

    public double GetMachineParameter(string option)
    {
        options.Compute(out int beta, out int digits, out bool rounds, out double eps, out int minExponent, out double minValue, out int maxExponent, out double maxValue);
        // The option is first matched whole against the keys the callers pass, then by its first
        // letter, so that options whose texts share a first character still tell apart.
        bool precision = option == StringTable.GetString(-1373334753);
        bool safeMinimum = !precision && (option == StringTable.GetString(-1373335599) || option == StringTable.GetString(-1373334736));
        bool epsilon = !precision && !safeMinimum && (option == StringTable.GetString(-1373335036) || letters.AreLettersEqual(option, StringTable.GetString(-1373335036)));
        if (epsilon)
            return eps;
        if (safeMinimum || !precision && (letters.AreLettersEqual(option, StringTable.GetString(-1373335599)) || letters.AreLettersEqual(option, StringTable.GetString(-1373334736))))
        {
            // The smallest number whose reciprocal does not overflow.
            double small = 1.0 / maxValue;
            return small >= minValue ? small * (1.0 + eps) : minValue;
        }
        if (precision || letters.AreLettersEqual(option, StringTable.GetString(-1373334753)))
            return eps * beta;
        return 0;
    }

    /// <summary>
    /// The same as <see cref="GetMachineParameter"/>.
    /// </summary>
    public double GetValue(string option)
    {
        return GetMachineParameter(option);
    }
}
