using System;

/// <summary>
/// The parameters of the small-bulge multishift QR iteration for an active block of nh rows: when
/// to fall back to the simple iteration, the deflation window, the number of shifts, and whether
/// to use blocked matrix products for the updates.
/// </summary>
internal sealed class ConfigBag
{
    public ConfigBag()
    {
    }

    public int GetParameter(int ispec, int nh)
    {
        // Below 75 rows the simple double-shift iteration is used.
        if (ispec == 12)
            return 75;
        // After 14 iterations without deflation, an exceptional shift.
        if (ispec == 14)
            return 14;
        int shifts = nh < 30 ? 2 : nh < 60 ? 4 : nh < 150 ? 10 : nh < 590 ? Math.Max(10, nh / (int)Math.Round(Math.Log(nh) / Math.Log(2))) : nh < 3000 ? 64 : nh < 6000 ? 128 : 256;
        shifts = Math.Max(2, shifts - shifts % 2);
        if (ispec == 13)
            return nh <= 500 ? shifts : 3 * shifts / 2;
        if (ispec == 15)
            return shifts;
        // Blocked products once the bulges are many.
        return shifts >= 14 ? 2 : 0;
    }
}
