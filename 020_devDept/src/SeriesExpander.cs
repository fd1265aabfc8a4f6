#nullable disable

internal sealed class SeriesExpander
{
    private CacheHolder cache;

    public SeriesExpander(CacheHolder a)
    {
        this.cache = a;
    }

    public SeriesExpander()
    {
        CacheHolder holder = new CacheHolder();
        this.cache = holder;
    }

    /// <summary>
    /// Starts a at 1 and decrements it once per pass, while dividing b by c through Add. It stops
    /// as soon as any of the four reconstructions of the current value differs from it.
    /// </summary>
    public void ExpandSeries(ref int a, double b, int c)
    {
        int num = 0;
        double num2 = 0.0;
        double num3 = 0.0;
        double num4 = 0.0;
        double num5 = 0.0;
        double num6 = 0.0;
        double num7 = 0.0;
        double num8 = 0.0;
        double num9 = 0.0;
        double num10 = 0.0;
        num2 = b;
        num9 = 1.0 / (double)c;
        num6 = 0.0;
        a = 1;
        num3 = (double)this.cache.Add((num2 * num9), num6);
        num8 = num2;
        num7 = num2;
        num5 = num2;
        num4 = num2;
        while (true)
        {
            if (num8 != num2 || num7 != num2 || num5 != num2 || num4 != num2)
            {
                break;
            }
            a--;
            num2 = num3;
            num3 = (double)this.cache.Add((num2 / (double)c), num6);
            num8 = (double)this.cache.Add(num3 * (double)c, num6);
            num5 = num6;
            // Repeated addition is kept separate from multiplication so that rounding differences
            // between the two end the loop.
            for (num = 1; num <= c; num++)
            {
                num5 += num3;
            }
            num10 = (double)this.cache.Add((num2 * num9), num6);
            num7 = (double)this.cache.Add(num10 / num9, num6);
            num4 = num6;
            for (num = 1; num <= c; num++)
            {
                num4 += num10;
            }
        }
    }
}
