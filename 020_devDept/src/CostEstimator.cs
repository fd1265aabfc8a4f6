using System;

/// <summary>
/// The tuning parameters of the linear-algebra routines (ispec 1: the block size, 2: the smallest
/// block worth blocking, 3: where blocking starts to pay, 4-9 the other sizes, 10-11: IEEE
/// arithmetic, 12-16: the multishift QR's). The routine's name is not looked at: every routine gets
/// the same sizes.
/// </summary>
internal sealed class CostEstimator
{
    private ConfigBag config;
    private OptionSet options;

    public CostEstimator(ConfigBag config, OptionSet options)
    {
        this.config = config;
        this.options = options;
    }

    public int Estimate(int ispec, string name, string opts, int n1, int n2, int n3, int n4)
    {
        switch (ispec)
        {
            case 1: return 32;
            case 2: return 2;
            case 3: return 128;
            case 4: return 6;
            case 5: return 2;
            case 6: return (int)(Math.Min(n1, n2) * 1.6);
            case 7: return 1;
            case 8: return 50;
            case 9: return 25;
            case 10:
            case 11: return options.IsIeee() ? 1 : 0;
            case 12:
            case 13:
            case 14:
            case 15:
            case 16: return config.GetParameter(ispec, n3 - n2 + 1);
            default: return -1;
        }
    }
}
