using System;
using System.Collections.Generic;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Meshing
{
    /// <summary>
    /// Divides a curve into elements whose length goes linearly, along the curve, from the size
    /// asked at its start to the one asked at its end: the points of the division are the mesh's
    /// nodes on the curve (a size of 0 at either end gives a single element).
    /// </summary>
    public class CurveMesher
    {
        /// <summary>The samples a curve's length is measured with.</summary>
        private const int Samples = 256;

        private readonly ICurve curve;
        private readonly double startSize;
        private readonly double endSize;

        public CurveMesher(ICurve curve, SizesOnCurve sizes) : this(curve, sizes.StartSize, sizes.EndSize)
        {
        }

        public CurveMesher(ICurve curve, double startSize, double endSize)
        {
            this.curve = curve;
            this.startSize = startSize;
            this.endSize = endSize;
        }

        /// <summary>The division made by <see cref="DoWork"/>, as a polyline.</summary>
        public LinearPath Result { get; private set; }

        public void DoWork()
        {
            Result = new LinearPath(GetDivisionNodes(null, CancellationToken.None));
        }

        /// <summary>The nodes of the division, from the curve's start to its end.</summary>
        internal virtual Point3D[] GetDivisionNodes(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            Interval domain = curve.Domain;
            // Arc length at evenly spaced parameters, to turn lengths into parameters.
            double[] lengths = new double[Samples + 1];
            Point3D previous = curve.PointAt(domain.ParameterAt(0));
            for (int i = 1; i <= Samples; i++)
            {
                Point3D current = curve.PointAt(domain.ParameterAt((double)i / Samples));
                lengths[i] = lengths[i - 1] + previous.DistanceTo(current);
                previous = current;
            }
            double total = lengths[Samples];

            int count = ElementCount(total);
            var nodes = new List<Point3D>(count + 1);
            for (int i = 0; i <= count; i++)
            {
                cancellationToken.ThrowIfCancellationRequested();
                double length = LengthAtNode(total, (double)i / count);
                nodes.Add(curve.PointAt(domain.ParameterAt(FractionAt(lengths, length))));
            }
            return nodes.ToArray();
        }

        /// <summary>The number of elements: the integral of 1 / size along the curve, rounded, at least one.</summary>
        private int ElementCount(double total)
        {
            if (startSize <= 0 || endSize <= 0 || total <= 0)
                return 1;
            double elements = Math.Abs(endSize - startSize) < 1e-12 * startSize
                ? total / startSize
                : total / (endSize - startSize) * Math.Log(endSize / startSize);
            return Math.Max(1, (int)Math.Round(elements));
        }

        /// <summary>The arc length of the node at the given share of the elements.</summary>
        private double LengthAtNode(double total, double share)
        {
            if (startSize <= 0 || endSize <= 0 || Math.Abs(endSize - startSize) < 1e-12 * startSize)
                return share * total;
            // With size(x) = s0 + (s1 - s0) x / L, the element count up to x is
            // L / (s1 - s0) ln(size(x) / s0): a node takes the share of the whole count.
            double size = startSize * Math.Pow(endSize / startSize, share);
            return (size - startSize) * total / (endSize - startSize);
        }

        /// <summary>The share of the domain where the arc length is reached, between the samples.</summary>
        private static double FractionAt(double[] lengths, double length)
        {
            int last = lengths.Length - 1;
            if (length <= 0)
                return 0;
            if (length >= lengths[last])
                return 1;
            int index = Array.BinarySearch(lengths, length);
            if (index >= 0)
                return (double)index / last;
            index = ~index;
            double span = lengths[index] - lengths[index - 1];
            double within = span > 0 ? (length - lengths[index - 1]) / span : 0;
            return (index - 1 + within) / last;
        }
    }
}
