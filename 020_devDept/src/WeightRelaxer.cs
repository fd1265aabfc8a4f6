/*
 * Computes a weight for each active element, optionally blended toward a target measure, relaxes
 * the weights against their neighbors and returns their rounded sum. ComputeMetric fills the
 * weights and then calls RelaxWeights, which queues each adjacent pair where one element's weight
 * per size exceeds 1.5 times the other's. For each queued pair it lowers the denser element to
 * that limit and queues that element's other neighbors that the drop leaves too dense.
 */
using System;
using System.Collections.Generic;

#nullable disable
internal sealed class WeightRelaxer
{
  private readonly ModelSource2 source;

  public WeightRelaxer(ModelSource2 source) => this.source = source;

  public int ComputeMetric(double target, Options options, ref uint result)
  {
    uint count = this.source.Elements.Size();
    uint activeCount = this.source.ActiveCount();
    // Blending needs a finite positive target and enabled options; otherwise each weight is the
    // measure alone.
    bool blend = target > 0.0 && target < double.MaxValue && options.IsEnabled();
    Integrator integrator = new Integrator();
    CopyMode weights = new CopyMode();
    double scale = 0.0;
    result = 0U;
    // With no active elements, result stays 0 and nothing is measured.
    if (activeCount == 0U)
      return 0;
    if (!weights.Resize(count, 0.0))
      return -199;
    // scale = 1 / ln(target + 1); e.g. target e - 1 gives scale 1.
    if (blend)
      scale = 1.0 / Math.Log(target + 1.0);
    for (uint index = 0; index < count; ++index)
    {
      if (this.source.IsActive(index))
      {
        uint elementId = this.source.Elements.IdAt(index);
        double weight = integrator.Measure((CoordinateFrame) this.source.Frame, this.source.Rates, elementId, (MatrixView) this.source.Elements);
        if (blend)
        {
          double targetWeight = integrator.MeasureTarget(this.source.Frame, options, elementId, this.source.Elements);
          double clampedTarget = Math.Max(targetWeight, 1.0);
          double logRatio = 0.0;
          if (clampedTarget > 0.0 && weight > 0.0)
            logRatio = Math.Abs(Math.Log(clampedTarget / weight)) * scale;
          // For positive values factor lies in [0, 1): 0 keeps the target weight, and values near
          // 1 keep the measured one. E.g. scale 1, measured 1, target e: logRatio 1, factor 0.5,
          // weight e + 0.5(1 - e) ≈ 1.86.
          double factor = logRatio + weight == 0.0 ? 0.0 : logRatio / (logRatio + weight);
          weight = clampedTarget + factor * (weight - clampedTarget);
        }
        // Active elements get at least 1; inactive ones keep the 0 from Resize, and RelaxWeights
        // skips zero weights.
        double clampedWeight = Math.Max(weight, 1.0);
        weights.SetAt(index, clampedWeight);
      }
    }
    this.RelaxWeights(1.5, weights);
    double total = ArrayCopier2.Accumulate(weights);
    // Convert.ToUInt32 rounds the sum to the nearest integer and throws OverflowException when the
    // sum is beyond uint range.
    result = Convert.ToUInt32(total);
    return 0;
  }

  private void RelaxWeights(double maxRatio, CopyMode weights)
  {
    uint count = this.source.Elements.Size();
    Integrator integrator = new Integrator();
    List<ValueTuple<double, uint[]>> pending = new List<ValueTuple<double, uint[]>>();
    uint boundaryCount = Convert.ToUInt32((object) Bits.BoundaryDefaults.NBR_BOUNDARIES);
    for (uint index = 0; index < count; ++index)
    {
      double weight = weights.ValueAt(index);
      if (weight != 0.0)
      {
        uint elementId = this.source.Elements.IdAt(index);
        double size = integrator.Measure((CoordinateFrame) this.source.Frame, elementId, (MatrixView) this.source.Elements);
        for (uint side = 0; side < boundaryCount; ++side)
        {
          uint neighbor = this.source.Adjacency.NeighborAt(side, index);
          // The test neighbor <= index visits each adjacent pair once and also drops
          // uint.MaxValue, which the loop below treats as no neighbor.
          if (neighbor <= index)
          {
            double neighborWeight = weights.ValueAt(neighbor);
            if (neighborWeight != 0.0)
            {
              uint neighborId = this.source.Elements.IdAt(neighbor);
              double neighborSize = integrator.Measure((CoordinateFrame) this.source.Frame, neighborId, (MatrixView) this.source.Elements);
              // RatioOf is (weight / size) / (neighborWeight / neighborSize); the pair is queued
              // with the denser element first when either direction exceeds maxRatio.
              double ratio = WeightRelaxer.RatioOf(weight, size, neighborWeight, neighborSize);
              // Capping keeps an infinite ratio finite before it is queued and inverted.
              double clampedRatio = Math.Min(ratio, (double) float.MaxValue);
              if (clampedRatio > maxRatio)
                pending.Add(new ValueTuple<double, uint[]>(clampedRatio, new uint[2]
                {
                  index,
                  neighbor
                }));
              double inverseRatio = 1.0 / clampedRatio;
              if (inverseRatio > maxRatio)
                pending.Add(new ValueTuple<double, uint[]>(inverseRatio, new uint[2]
                {
                  neighbor,
                  index
                }));
            }
          }
        }
      }
    }
    // Pairs are taken first-in first-out; the stored ratio plays no part in the order.
    while (pending.Count > 0)
    {
      ValueTuple<double, uint[]> entry = pending[0];
      uint[] pair = entry.Item2;
      pending.RemoveAt(0);
      uint current = pair[0];
      uint other = pair[1];
      uint currentId = this.source.Elements.IdAt(current);
      uint otherId = this.source.Elements.IdAt(other);
      double currentSize = integrator.Measure((CoordinateFrame) this.source.Frame, currentId, (MatrixView) this.source.Elements);
      double otherSize = integrator.Measure((CoordinateFrame) this.source.Frame, otherId, (MatrixView) this.source.Elements);
      double currentWeight = weights.ValueAt(current);
      double otherWeight = weights.ValueAt(other);
      // limit is the weight at which current's density is exactly maxRatio times other's; e.g.
      // maxRatio 1.5, equal sizes and weights 4 and 2: ratio 2, limit 3, so current drops to 3.
      double limit = maxRatio * otherWeight * (currentSize / otherSize);
      // The relative slack of 1e-12 keeps a pair already at the limit from being lowered and
      // requeued again because of rounding.
      if (currentWeight >= limit * 1.000000000001)
      {
        weights.SetAt(current, limit);
        double newWeight = limit;
        for (uint side = 0; side < boundaryCount; ++side)
        {
          uint neighbor = this.source.Adjacency.NeighborAt(side, current);
          // Skips missing neighbors and the element just used as the limit; since current only got
          // lighter, only neighbors now denser than maxRatio times current are queued.
          if (neighbor != uint.MaxValue && neighbor != other)
          {
            double neighborWeight = weights.ValueAt(neighbor);
            if (neighborWeight != 0.0)
            {
              uint neighborId = this.source.Elements.IdAt(neighbor);
              double neighborSize = integrator.Measure((CoordinateFrame) this.source.Frame, neighborId, (MatrixView) this.source.Elements);
              double ratio = WeightRelaxer.RatioOf(neighborWeight, neighborSize, newWeight, currentSize);
              double clampedRatio = Math.Min(ratio, (double) float.MaxValue);
              if (clampedRatio > maxRatio)
                pending.Add(new ValueTuple<double, uint[]>(clampedRatio, new uint[2]
                {
                  neighbor,
                  current
                }));
            }
          }
        }
      }
    }
  }

  private static double RatioOf(double weight, double size, double otherWeight, double otherSize) => weight * otherSize / (otherWeight * size);
}
