/*
 * GenerateReflector gets the norm of x from norm.Norm2, the length of (alpha, x) from hypot.Hypot
 * and the safe minimum from constants. It rescales x with scale.Scale when beta is too small, and
 * then overwrites alpha, x and tau in place.
 */
using System;

/// <summary>
/// Generates an elementary reflector H = I - tau·v·vᵀ (v(1) = 1) with H·(alpha, x) = (beta, 0):
/// alpha becomes beta and x becomes v(2..n).
/// </summary>
internal sealed class Stepper
{
    private ConstantTable constants;
    private BandMatrix hypot;
    private ConvergenceTracker norm;
    private Matrix2 scale;

    public Stepper(ConstantTable constants, BandMatrix hypot, ConvergenceTracker norm, Matrix2 scale)
    {
        this.constants = constants;
        this.hypot = hypot;
        this.norm = norm;
        this.scale = scale;
    }

    public void GenerateReflector(int n, ref double alpha, ref double[] x, int xOffset, int incx, ref double tau)
    {
        // With n of 1 or less there is no x part, so tau 0 makes H the identity.
        if (n <= 1)
        {
            tau = 0;
            return;
        }
        double xnorm = norm.Norm2(n - 1, x, xOffset, incx);
        // When x is already zero, H is the identity and alpha is left as it is.
        if (xnorm == 0)
        {
            tau = 0;
            return;
        }
        // beta has the sign opposite to alpha, negative when alpha is 0, so alpha - beta never
        // cancels. For example, alpha 3 and x (4) give beta -5, tau 1.6 and x 0.5.
        double beta = -Math.Sign(alpha == 0 ? 1 : alpha) * hypot.Hypot(alpha, xnorm);
        double safeMin = constants.GetMachineParameter(StringTable.GetString(-1373335599)) / constants.GetMachineParameter(StringTable.GetString(-1373335036));
        int rescaled = 0;
        if (Math.Abs(beta) < safeMin)
        {
            // xnorm and beta may be inaccurate: scale x up and recompute them.
            double inverse = 1 / safeMin;
            do
            {
                rescaled++;
                scale.Scale(n - 1, inverse, ref x, xOffset, incx);
                beta *= inverse;
                alpha *= inverse;
            }
            while (Math.Abs(beta) < safeMin && rescaled < 20);
            xnorm = norm.Norm2(n - 1, x, xOffset, incx);
            beta = -Math.Sign(alpha == 0 ? 1 : alpha) * hypot.Hypot(alpha, xnorm);
        }
        tau = (beta - alpha) / beta;
        scale.Scale(n - 1, 1 / (alpha - beta), ref x, xOffset, incx);
        // This undoes each up-scaling on beta.
        for (int j = 0; j < rescaled; j++)
            beta *= safeMin;
        alpha = beta;
    }
}
