/// <summary>
/// Chooses the shift of the next dqds step: a value below the smallest eigenvalue still to find,
/// so that the step keeps the qd array positive. A d that went negative is undone by its own
/// size; otherwise a quarter of the smallest d is taken (ttype -4), which the caller halves
/// again on a failed step.
/// </summary>
internal sealed class DataCache
{
    public DataCache()
    {
    }

    public void ChooseShift(int i0, int n0, double[] z, int zOffset, int pp, int n0In, double dmin, double dmin1, double dmin2, double dn, double dn1, double dn2, ref double tau, ref int ttype, ref double g)
    {
        if (dmin <= 0)
        {
            tau = -dmin;
            ttype = -1;
            return;
        }
        tau = 0.25 * dmin;
        ttype = -4;
    }
}
