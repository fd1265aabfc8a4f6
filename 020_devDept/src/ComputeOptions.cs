/*
 * Computes the machine's double parameters on the first Compute call, keeps them in fields, and
 * hands copies back through the out parameters on every call. The base, digits and rounding come
 * from plan, and the minimum exponent from expander. These earlier results then feed copyPolicy,
 * which supplies the maximum exponent and value.
 */
using System;

/// <summary>
/// The machine's double parameters: base, digits, rounding, the relative precision, and the
/// exponent range with the smallest and largest numbers.
/// </summary>
internal sealed class ComputeOptions
{
    private CacheHolder cache;
    private ParallelPlan plan;
    private SeriesExpander expander;
    private CopyPolicy copyPolicy;
    /// <summary>
    /// Set only after every field is filled, so later calls skip straight to copying the cached
    /// values out.
    /// </summary>
    private bool computed;
    private int beta;
    private int digits;
    private bool rounds;
    private double eps;
    private int minExponent;
    private double minValue;
    private int maxExponent;
    private double maxValue;

    public ComputeOptions(CacheHolder cache, ParallelPlan plan, SeriesExpander expander, CopyPolicy copyPolicy)
    {
        this.cache = cache;
        this.plan = plan;
        this.expander = expander;
        this.copyPolicy = copyPolicy;
    }

    public void Compute(out int beta, out int digits, out bool rounds, out double eps, out int minExponent, out double minValue, out int maxExponent, out double maxValue)
    {
        if (!computed)
        {
            bool ieee;
            plan.Compute(out this.beta, out this.digits, out this.rounds, out ieee);
            // For example, base 2 with 53 digits gives 2^-52, which is halved to 2^-53 when the
            // machine rounds.
            this.eps = Math.Pow(this.beta, 1 - this.digits);
            if (this.rounds)
                this.eps /= 2;
            // The exponent where dividing 1 by the base stops giving back the same value.
            expander.ExpandSeries(ref this.minExponent, 1.0, this.beta);
            // With base 2, a minExponent of -1021 gives 2^-1022.
            this.minValue = Math.Pow(this.beta, this.minExponent - 1);
            // Must run after minExponent is set, because that exponent is one of its inputs.
            copyPolicy.ComputeEstimate(this.beta, this.digits, this.minExponent, ieee, ref this.maxExponent, ref this.maxValue);
            computed = true;
        }
        beta = this.beta;
        digits = this.digits;
        rounds = this.rounds;
        eps = this.eps;
        minExponent = this.minExponent;
        minValue = this.minValue;
        maxExponent = this.maxExponent;
        maxValue = this.maxValue;
    }
}
