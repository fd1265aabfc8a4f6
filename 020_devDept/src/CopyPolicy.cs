/// <summary>
/// Derives maxExponent and maxValue from beta, a digit count and minExponent. The first loop
/// doubles lowerExponent while it stays within -minExponent and counts the steps in exponentBits.
/// For minExponent -1021 it stops at 512, with upperExponent 1024 and exponentBits 11; exponentSum
/// 2048 then gives maxExponent 1026, before optional trims of one for the Remainder test with beta
/// 2 and for ieee. The second loop sums (beta - 1) / beta^i for i up to digits, falling back to the
/// previous sum if the total reaches 1. The third loop multiplies by beta maxExponent times, and
/// every addition goes through cache.Add.
/// </summary>
internal sealed class CopyPolicy
{
    private CacheHolder cache;

    public CopyPolicy(CacheHolder cacheHolder)
    {
        cache = cacheHolder;
    }

    public CopyPolicy()
    {
        CacheHolder cacheHolder = new CacheHolder();
        cache = cacheHolder;
    }

    public void ComputeEstimate(int beta, int digits, int minExponent, bool ieee, ref int maxExponent, ref double maxValue)
    {
        double y = 0.0;
        int i = 0;
        int lowerExponent = 0;
        int trial = 0;
        int upperExponent = 0;
        double z = 0.0;
        int exponentBits = 0;
        int exponentSum = 0;
        double oldY = 0.0;
        double reciprocal = 0.0;
        lowerExponent = 1;
        exponentBits = 1;
        while (true)
        {
            trial = lowerExponent * 2;
            if (trial > -minExponent)
            {
                break;
            }
            lowerExponent = trial;
            exponentBits++;
        }
        if (lowerExponent == -minExponent)
        {
            upperExponent = lowerExponent;
        }
        else
        {
            upperExponent = trial;
            exponentBits++;
        }
        if (upperExponent + minExponent > -lowerExponent - minExponent)
        {
            exponentSum = 2 * lowerExponent;
        }
        else
        {
            exponentSum = 2 * upperExponent;
        }
        maxExponent = exponentSum + minExponent - 1;
        if (MathHelper.Remainder(1 + exponentBits + digits, 2) == 1 && beta == 2)
        {
            maxExponent--;
        }
        if (ieee)
        {
            maxExponent--;
        }
        reciprocal = 1.0 / (double)beta;
        z = (double)beta - 1.0;
        y = 0.0;
        i = 1;
        while (i <= digits)
        {
            z *= reciprocal;
            if (y < 1.0)
            {
                oldY = y;
            }
            y = cache.Add(y, z);
            i++;
        }
        if (y >= 1.0)
        {
            y = oldY;
        }
        i = 1;
        while (i <= maxExponent)
        {
            y = cache.Add(y * (double)beta, 0.0);
            i++;
        }
        maxValue = y;
    }
}
