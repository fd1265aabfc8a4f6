/*
 * Pushes true onto the logger's stack when the edition is Pro and pops it on Dispose, so a using
 * block brackets a region with that entry.
 */
#nullable disable

using System;
using System.Diagnostics;

internal sealed class LicenseScope : IDisposable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool active;

    internal LicenseScope()
    {
        active = devDept.LicenseManager.ProductEdition == devDept.Eyeshot.licenseType.Pro;
        if (active)
        {
            devDept.Diagnostic.Logger.Instance.stack.Push(true);
        }
    }

    public void Dispose()
    {
        if (active)
        {
            devDept.Diagnostic.Logger.Instance.stack.TryPop(out _);
        }
    }
}
