using System;

/// <summary>
/// The error handler of the linear-algebra routines: a routine that finds one of its arguments
/// wrong names itself and the argument's position, and the call stops with an exception.
/// </summary>
internal sealed class PrefixHelper
{
    public PrefixHelper()
    {
    }

    /// <summary>
    /// Reports that argument number position of the routine was wrong.
    /// </summary>
    public void Truncate(string routine, int position)
    {
        throw new ArgumentException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}: argument {1} has an illegal value.", routine, position));
    }
}
