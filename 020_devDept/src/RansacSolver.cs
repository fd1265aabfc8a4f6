/*
 * Fits a model robustly by repeated random sampling: subclasses supply the minimal sample size, a
 * fitting routine and a residual, and Estimate draws minimal samples, fits a candidate, counts
 * points within the threshold and keeps the candidate with most inliers. The iteration limit
 * shrinks as better candidates appear, based on the requested confidence. The best inliers are
 * then refitted through Refine and recounted. Index, inlier and sample buffers are instance fields
 * reused across Estimate calls.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;

internal abstract class RansacSolver<T0, T1> where T0 : class
{
    private readonly System.Random random;
    private readonly int maxIterations;
    private readonly double inlierThreshold;
    private readonly double minInlierRatio;
    private readonly double confidence;
    /// <summary>
    /// Holds a permutation of point indices that DrawSample keeps shuffling; Estimate resets it to
    /// the identity and reallocates the buffers only when they are too small.
    /// </summary>
    private int[]           indices = System.Array.Empty<int>();
    private int[]           inlierBuffer = System.Array.Empty<int>();
    private T1[]            sample = System.Array.Empty<T1>();
    protected abstract int MinSampleSize();
    protected abstract T0  FitModel(System.Collections.Generic.IReadOnlyList<T1> points);
    protected abstract double ComputeResidual(T0 model, T1 point);

    /// <summary>
    /// Accepted ranges: maxIterations and inlierThreshold above zero, minInlierRatio from 0 to 1
    /// inclusive, confidence strictly between 0 and 1; a seed makes the random draws repeatable.
    /// </summary>
    protected RansacSolver(int maxIterations, double inlierThreshold, double minInlierRatio = 0, double confidence = 0.99, int? seed = default(int?))
    {
        if (maxIterations <= 0)
        {
            throw new System.ArgumentOutOfRangeException(StringTable.GetString(-1373581677), StringTable.GetString(-1373343555));
        }
        if (inlierThreshold <= 0)
        {
            throw new System.ArgumentOutOfRangeException(StringTable.GetString(-1373581690), StringTable.GetString(-1373343555));
        }
        if ((minInlierRatio < 0 ? true : minInlierRatio > 1))
        {
            throw new System.ArgumentOutOfRangeException(StringTable.GetString(-1373581699), StringTable.GetString(-1373581712));
        }
        if (confidence <= 0 || confidence >= 1)
        {
            throw new System.ArgumentOutOfRangeException(StringTable.GetString(-1373581745), StringTable.GetString(-1373581758));
        }
        this.maxIterations = maxIterations;
        this.inlierThreshold = inlierThreshold;
        this.minInlierRatio = minInlierRatio;
        this.confidence = confidence;
        this.random = seed.HasValue ? new System.Random(seed.Value) : new System.Random();
    }

    public int MaxIterations()
    {
        return this.maxIterations;
    }

    public double InlierThreshold()
    {
        return this.inlierThreshold;
    }

    public double MinInlierRatio()
    {
        return this.minInlierRatio;
    }

    public double Confidence()
    {
        return this.confidence;
    }

    /// <summary>
    /// By default refits with FitModel on all of the best inliers.
    /// </summary>
    protected virtual T0 Refine(System.Collections.Generic.IReadOnlyList<T1> inliers)
    {
        return this.FitModel(inliers);
    }

    public devDept.Geometry.RansacResult<T0> Estimate(System.Collections.Generic.IReadOnlyList<T1> points)
    {
        if (points == null)
        {
            throw new System.ArgumentNullException(StringTable.GetString(-1373581791));
        }
        if (points.Count < this.MinSampleSize())
        {
            throw new System.ArgumentException(StringTable.GetString(-1373581804) + this.MinSampleSize() + StringTable.GetString(-1373581820) + points.Count + StringTable.GetString(-1373581336), StringTable.GetString(-1373581358));
        }
        int bestCount = 0;
        var bestInliers = System.Array.Empty<int>();
        T0 bestModel = default(T0);
        int iterationLimit = this.MaxIterations();
        if (this.indices.Length < points.Count)
        {
            this.indices = new int[points.Count];
            this.inlierBuffer = new int[points.Count];
        }
        if (this.sample.Length < this.MinSampleSize())
        {
            this.sample = new T1[this.MinSampleSize()];
        }
        for (int i = 0; i < points.Count; i++)
        {
            this.indices[i] = i;
        }
        for (int iteration = 0; iteration < this.MaxIterations(); iteration++)
        {
            this.DrawSample(this.indices, points, this.MinSampleSize(), this.sample);
            T0 candidate = this.FitModel(this.sample);
            // A null candidate counts as a failed fit and is skipped; the stopping test sits
            // inside this branch, so such iterations never end the loop early.
            if (candidate != null)
            {
                int inlierCount = this.CollectInliers(candidate, points, this.inlierBuffer);
                if (inlierCount > bestCount)
                {
                    bestCount = inlierCount;
                    bestInliers = new int[inlierCount];
                    System.Array.Copy(this.inlierBuffer, bestInliers, inlierCount);
                    bestModel = candidate;
                    // Probability that a random sample is all inliers: 60 of 100 points with
                    // sample size 2 give 0.36, and confidence 0.99 needs ceil(ln 0.01 / ln 0.64) =
                    // ceil(10.32) = 11 iterations, capped at MaxIterations. As bestCount only
                    // grows, each new limit is no larger than the last.
                    double inlierProbability = System.Math.Pow((double)bestCount / points.Count, (double)this.MinSampleSize());
                    if (inlierProbability < 1)
                    {
                        double required = Math.Ceiling(Math.Log(1 - this.Confidence()) / Math.Log(1 - inlierProbability));
                        iterationLimit = required >= this.MaxIterations() ? this.MaxIterations() : (int)required;
                    } else {
                        // Every point is an inlier, so the current iteration is the last.
                        iterationLimit = 1;
                    }
                }
                if (iteration + 1 >= iterationLimit)
                {
                    break;
                }
            }
        }
        if (bestModel != null && bestInliers.Length >= this.MinSampleSize())
        {
            T1[] inlierPoints = new T1[bestInliers.Length];
            for (int k = 0; k < inlierPoints.Length; k++)
            {
                inlierPoints[k] = points[bestInliers[k]];
            }
            T0 refined = this.Refine(inlierPoints);
            if (refined != null)
            {
                bestModel = refined;
                // The refined model replaces the sampled one even if it gathers fewer inliers, and
                // the count is taken again against all points.
                int refinedCount = this.CollectInliers(bestModel, points, this.inlierBuffer);
                bestInliers = new int[refinedCount];
                System.Array.Copy(this.inlierBuffer, bestInliers, refinedCount);
                bestCount = refinedCount;
            }
        }
        // Success needs bestCount at least the truncated ratio times the point count: ratio 0.5
        // with 101 points gives 50; the default ratio 0 always succeeds, even without a model.
        return new devDept.Geometry.RansacResult<T0>(bestModel, bestInliers, bestCount >= (int)(this.MinInlierRatio() * (double)points.Count));
    }

    /// <summary>
    /// Partial shuffle: slot i swaps with a random slot in [i, Count), so the first count slots
    /// hold distinct indices and a sample never repeats a point.
    /// </summary>
    private void DrawSample(int[] order, System.Collections.Generic.IReadOnlyList<T1> points, int count, T1[] target)
    {
        for (int i = 0; i < count; i++)
        {
            int other = this.random.Next(i, points.Count);
            int swapped = order[other];
            order[other] = order[i];
            order[i] = swapped;
            target[i] = points[order[i]];
        }
    }

    /// <summary>
    /// Stores matching indices in ascending order at the front of inliers and returns how many; a
    /// residual equal to the threshold counts as an inlier.
    /// </summary>
    protected virtual int CollectInliers(T0 model, System.Collections.Generic.IReadOnlyList<T1> points, int[] inliers)
    {
        int count = 0;
        for (int i = 0; i < points.Count; i++)
        {
            if (this.ComputeResidual(model, points[i]) <= this.InlierThreshold())
            {
                inliers[count++] = i;
            }
        }
        return count;
    }
}
