/// <summary>
/// Finds the base, the number of digits and the rounding of the machine's doubles by watching
/// where sums stop changing.
/// </summary>
internal sealed class ParallelPlan
{
    private CacheHolder cache;

    public ParallelPlan(CacheHolder cache)
    {
        this.cache = cache;
    }

    public void Compute(out int beta, out int digits, out bool rounds, out bool ieee)
    {
        // The smallest power of two a for which a + 1 - a is no longer 1.
        double a = 1, c = 1;
        while (c == 1)
        {
            a *= 2;
            c = cache.Add(a, 1);
            c = cache.Add(c, -a);
        }
        // The first b that a + b changes: a + b - a is then the base.
        double b = 1;
        c = cache.Add(a, b);
        while (c == a)
        {
            b *= 2;
            c = cache.Add(a, b);
        }
        double savec = c;
        c = cache.Add(c, -a);
        beta = (int)(c + 0.25);
        // Rounding: a + beta/2 - beta/100 stays a, a + beta/2 + beta/100 does not.
        b = beta;
        double f = cache.Add(b / 2, -b / 100);
        c = cache.Add(f, a);
        rounds = c == a;
        f = cache.Add(b / 2, b / 100);
        c = cache.Add(f, a);
        if (rounds && c == a)
            rounds = false;
        // IEEE round to nearest even: a + beta/2 stays a, savec + beta/2 goes up.
        double t1 = cache.Add(b / 2, a);
        double t2 = cache.Add(b / 2, savec);
        ieee = t1 == a && t2 > savec && rounds;
        // The digits: the powers of the base before a + 1 - a stops being 1.
        digits = 0;
        a = 1;
        c = 1;
        while (c == 1)
        {
            digits++;
            a *= beta;
            c = cache.Add(a, 1);
            c = cache.Add(c, -a);
        }
    }
}
