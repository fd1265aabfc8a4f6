/*
 * Pushes onto the logger's stack when created and pops on Dispose, only for one licensed edition,
 * so a using block keeps pushes and pops paired.
 */
using devDept;
using devDept.Diagnostic;
using System;
using System.Diagnostics;

internal sealed class DiagnosticScope : IDisposable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool isActive;

    internal DiagnosticScope()
    {
        this.isActive = (LicenseManager.ProductEdition == (devDept.Eyeshot.licenseType)2);

        if (this.isActive)
            Logger.Instance.stack.Push(true);
    }

    public void Dispose()
    {
        if (isActive)
            Logger.Instance.stack.TryPop(out bool disregard1);
    }
}
