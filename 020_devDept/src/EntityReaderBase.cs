using System;
using devDept;

/// <summary>
/// Base of the STEP and IGES readers and of the STEP writer: reports how far the work has gone to
/// whoever listens, and tells the work whether to go on (false once it has been cancelled).
/// </summary>
internal abstract class EntityReaderBase
{
    /// <summary>Raised with the percentage of the work done.</summary>
    public event EventHandler<WorkUnit.ProgressChangedEventArgs> ProgressChanged;

    /// <summary>Set by the listener to stop the work at its next report.</summary>
    public bool Cancel;

    internal bool Stopped => Cancel;

    /// <summary>
    /// Reports <paramref name="value"/> done out of <paramref name="maximum"/> (as a percentage)
    /// and returns whether the work goes on.
    /// </summary>
    internal bool ReportProgress(long value, long maximum)
    {
        int percent = maximum > 0 ? (int)Math.Max(0, Math.Min(100, value * 100 / maximum)) : 100;
        ProgressChanged?.Invoke(this, new WorkUnit.ProgressChangedEventArgs(percent, string.Empty));
        return !Cancel;
    }

    internal bool onFillProgressShouldContinue(int value, int maximum) => ReportProgress(value, maximum);

    internal void SetProcessed(int value, int maximum) => ReportProgress(value, maximum);
}
