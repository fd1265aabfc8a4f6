/*
 * Runs one deflation-and-step round of a qd-style eigenvalue iteration on block i0..n0 of z, which
 * stores four values per index. Bracket strips converged values off the bottom of the block and
 * may reverse the block. It then has dataCache choose a shift tau and statsHolder take shifted
 * steps, shrinking tau on failure and falling back to matrixMultiplier's unshifted step. The
 * accepted tau is added to sigma, with compensation kept in desig.
 */
using System;
using System.Runtime.CompilerServices;

internal sealed class Transformer
{
	private StatsHolder statsHolder;

	private MatrixMultiplier matrixMultiplier;

	private DataCache dataCache;

	private ConstantTable constantTable;

	public Transformer(StatsHolder statsHolder, MatrixMultiplier matrixMultiplier, DataCache dataCache, ConstantTable constantTable)
	{
		this.statsHolder = statsHolder;
		this.matrixMultiplier = matrixMultiplier;
		this.dataCache = dataCache;
		this.constantTable = constantTable;
	}

	public Transformer()
	{
		StatsHolder statsHolder = new StatsHolder();
		LetterComparer letterComparer = new LetterComparer();
		CacheHolder cacheHolder = new CacheHolder();
		DataCache dataCache = new DataCache();
		ParallelPlan parallelPlan = new ParallelPlan(cacheHolder);
		SeriesExpander seriesExpander = new SeriesExpander(cacheHolder);
		CopyPolicy copyPolicy = new CopyPolicy(cacheHolder);
		ComputeOptions computeOptions = new ComputeOptions(cacheHolder, parallelPlan, seriesExpander, copyPolicy);
		ConstantTable constantTable = new ConstantTable(letterComparer, computeOptions);
		MatrixMultiplier matrixMultiplier = new MatrixMultiplier(constantTable);
		this.statsHolder = statsHolder;
		this.matrixMultiplier = matrixMultiplier;
		this.dataCache = dataCache;
		this.constantTable = constantTable;
	}

	public void Bracket(int i0, ref int n0, ref double[] z, int zOffset, int pp, ref double dmin, ref double sigma, ref double desig, ref double qmax, ref int nfail, ref int iter, ref int ndiv, bool ieee, ref int ttype, ref double dmin1, ref double dmin2, ref double dn, ref double dn1, ref double dn2, ref double tau) {
		int zShift = -1 + zOffset;
		int nn = 0;
		int n0In = n0;
		double shiftState = 0.0;
		double eps = constantTable.GetMachineParameter(StringTable.GetString(-1373335036));
		double safeMin = constantTable.GetMachineParameter(StringTable.GetString(-1373335599));
		double tol = eps * 100.0;
		double tol2 = Math.Pow(tol, 2.0);
		// Each pass deflates at n0: one value when n0 == i0 or the last coupling is negligible,
		// two when n0 == i0 + 1 or only the coupling before it is. The loop exits when neither is
		// negligible, and n0 < i0 means the whole block has converged.
		while (true) {
			if (n0 < i0)
				return;
			bool deflatePair = false;
			if (n0 != i0) {
				nn = 4 * n0 + pp;
				if (n0 == i0 + 1) {
					deflatePair = true;
				} else if (z[nn - 5 + zShift] > tol2 * (sigma + z[nn - 3 + zShift]) && z[nn - 2 * pp - 4 + zShift] > tol2 * z[nn - 7 + zShift]) {
					if (z[nn - 9 + zShift] > tol2 * sigma && z[nn - 2 * pp - 8 + zShift] > tol2 * z[nn - 11 + zShift])
						break;
					deflatePair = true;
				}
			}
			if (!deflatePair) {
				// Deflated values are stored with the accumulated shift sigma added back.
				z[4 * n0 - 3 + zShift] = z[4 * n0 + pp - 3 + zShift] + sigma;
				n0 = n0 - 1;
				continue;
			}
			// The larger value of the pair goes to nn - 7. If the coupling z[nn - 5] is not
			// negligible, both values are recomputed without subtracting close quantities, keeping
			// their product unchanged.
			if (z[nn - 3 + zShift] > z[nn - 7 + zShift]) {
				double swap = z[nn - 3 + zShift];
				z[nn - 3 + zShift] = z[nn - 7 + zShift];
				z[nn - 7 + zShift] = swap;
			}
			if (z[nn - 5 + zShift] > z[nn - 3 + zShift] * tol2) {
				double half = 0.5 * (z[nn - 7 + zShift] - z[nn - 3 + zShift] + z[nn - 5 + zShift]);
				double ratio = z[nn - 3 + zShift] * (z[nn - 5 + zShift] / half);
				if (ratio <= half) {
					ratio = z[nn - 3 + zShift] * (z[nn - 5 + zShift] / (half * (1.0 + Math.Sqrt(1.0 + ratio / half))));
				} else {
					ratio = z[nn - 3 + zShift] * (z[nn - 5 + zShift] / (half + Math.Sqrt(half) * Math.Sqrt(half + ratio)));
				}
				half = z[nn - 7 + zShift] + (ratio + z[nn - 5 + zShift]);
				z[nn - 3 + zShift] = z[nn - 3 + zShift] * (z[nn - 7 + zShift] / half);
				z[nn - 7 + zShift] = half;
			}
			z[4 * n0 - 7 + zShift] = z[nn - 7 + zShift] + sigma;
			z[4 * n0 - 3 + zShift] = z[nn - 3 + zShift] + sigma;
			n0 = n0 - 2;
		}
		// After deflation or a nonpositive dmin, a block whose first value is under two thirds of
		// its last is reversed in place, four entries per index. The end minima and qmax are then
		// refreshed.
		if (dmin <= 0.0 || n0 < n0In) {
			if (1.5 * z[4 * i0 + pp - 3 + zShift] < z[4 * n0 + pp - 3 + zShift]) {
				int ipn4 = 4 * (i0 + n0);
				for (int j4 = 4 * i0; j4 <= 2 * (i0 + n0 - 1); j4 = j4 + 4) {
					double temp = z[j4 - 3 + zShift];
					z[j4 - 3 + zShift] = z[ipn4 - j4 - 3 + zShift];
					z[ipn4 - j4 - 3 + zShift] = temp;
					temp = z[j4 - 2 + zShift];
					z[j4 - 2 + zShift] = z[ipn4 - j4 - 2 + zShift];
					z[ipn4 - j4 - 2 + zShift] = temp;
					temp = z[j4 - 1 + zShift];
					z[j4 - 1 + zShift] = z[ipn4 - j4 - 5 + zShift];
					z[ipn4 - j4 - 5 + zShift] = temp;
					temp = z[j4 + zShift];
					z[j4 + zShift] = z[ipn4 - j4 - 4 + zShift];
					z[ipn4 - j4 - 4 + zShift] = temp;
				}
				if (n0 - i0 <= 4) {
					z[4 * n0 + pp - 1 + zShift] = z[4 * i0 + pp - 1 + zShift];
					z[4 * n0 - pp + zShift] = z[4 * i0 - pp + zShift];
				}
				dmin2 = Math.Min(dmin2, z[4 * n0 + pp - 1 + zShift]);
				z[4 * n0 + pp - 1 + zShift] = Math.Min(z[4 * n0 + pp - 1 + zShift], Math.Min(z[4 * i0 + pp - 1 + zShift], z[4 * i0 + pp + 3 + zShift]));
				z[4 * n0 - pp + zShift] = Math.Min(z[4 * n0 - pp + zShift], Math.Min(z[4 * i0 - pp + zShift], z[4 * i0 - pp + 4 + zShift]));
				qmax = Math.Max(qmax, Math.Max(z[4 * i0 + pp - 3 + zShift], z[4 * i0 + pp + 1 + zShift]));
				// -0.0 equals 0.0, so the dmin < 0.0 test below is false for it.
				dmin = -0.0;
			}
		}
		bool done = false;
		// Shifted steps are tried only for a negative dmin or trailing values above safeMin *
		// qmax; otherwise the unshifted step runs directly.
		if (dmin < 0.0 || safeMin * qmax < Math.Min(z[4 * n0 + pp - 1 + zShift], Math.Min(z[4 * n0 + pp - 9 + zShift], dmin2 + z[4 * n0 - pp + zShift]))) {
			dataCache.ChooseShift(i0, n0, z, zOffset, pp, n0In, dmin, dmin1, dmin2, dn, dn1, dn2, ref tau, ref ttype, ref shiftState);
			while (true) {
				statsHolder.DqdsStep(i0, n0, ref z, zOffset, pp, tau, ref dmin, ref dmin1, ref dmin2, ref dn, ref dn1, ref dn2, ieee);
				ndiv = ndiv + (n0 - i0 + 2);
				iter = iter + 1;
				// A step is accepted when dmin >= 0 and dmin1 > 0. It is also accepted when a
				// negative dmin comes with a negligible last coupling, in which case an entry of
				// the last group and dmin are set to 0.
				if (dmin >= 0.0 && dmin1 > 0.0) {
					done = true;
					break;
				}
				if (dmin < 0.0 && dmin1 > 0.0 && z[4 * (n0 - 1) - pp + zShift] < tol * (sigma + dn1) && Math.Abs(dn) < tol * sigma) {
					z[4 * (n0 - 1) - pp + 2 + zShift] = 0.0;
					dmin = 0.0;
					done = true;
					break;
				}
				// A negative dmin shrinks the shift, to just below tau + dmin when dmin1 > 0 and
				// to a quarter otherwise, each time lowering ttype; once ttype drops below -22,
				// tau becomes 0. A NaN dmin with nonzero tau retries with tau 0, and any other
				// result exits unaccepted to the unshifted step.
				if (dmin < 0.0) {
					nfail = nfail + 1;
					if (ttype < -22) {
						tau = 0.0;
					} else if (dmin1 > 0.0) {
						tau = (tau + dmin) * (1.0 - 2.0 * eps);
						ttype = ttype - 11;
					} else {
						tau = tau * 0.25;
						ttype = ttype - 12;
					}
				} else {
					if (!double.IsNaN(dmin) || tau == 0.0)
						break;
					tau = 0.0;
				}
			}
		}
		if (!done) {
			matrixMultiplier.DqdStep(i0, n0, ref z, zOffset, pp, ref dmin, ref dmin1, ref dmin2, ref dn, ref dn1, ref dn2);
			ndiv = ndiv + (n0 - i0 + 2);
			iter = iter + 1;
			tau = 0.0;
		}
		double total;
		// Compensated sum: desig holds the rounding lost from sigma. For example, sigma 1, tau
		// 1e-17 and desig 0 leave sigma at 1 and desig at 1e-17.
		if (tau < sigma) {
			desig = desig + tau;
			total = sigma + desig;
			desig = desig + -(total - sigma);
		} else {
			total = sigma + tau;
			desig = sigma - (total - tau) + desig;
		}
		sigma = total;
	}
}
