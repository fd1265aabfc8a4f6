/*
 * Computes an output vector for one vertex. The vertex point is copied into output and left there
 * when skip is set. Otherwise, the opposite face triangle supplies a centroid and three edges
 * whose lengths are weighted by the inverse sizes of this vertex and of each edge's ends. The
 * averaged and optionally blended weight goes with the centroid to BitPatcher.AddScaled, after the
 * triangle normal is written into output.
 */
using devDept.Geometry;

internal sealed class ElementIntegrator
{
	public ElementIntegrator()
	{
	}
	public void Integrate(CoordinateFrame frame, uint index, MatrixView view, BufferPair buffers, InterpolationMath interpolation, double blend, bool skip, uint offset, Options options, double[] output)
	{
		double sum;
		MeshTriangle triangle;
		uint side;
		double correction;
		double weight;
		double factor = blend;
		Options first;
		double[] edge;
		Options second;
		uint startVertex;
		uint endVertex;
		uint vertex = view.ValueAt(index + offset);
		triangle = new MeshTriangle();
		double[] centroid = new double[3];
		edge = new double[3];
		sum = 0.0;
		correction = 0.0;
		first = new Options();
		second = new Options();
		BitPatcher.CopyOver(frame.PointAt(vertex), output);
		if (skip)
		{
			return;
		}
		Bits.GetOppositeFace(offset, index, view, 0u, triangle.Vertices());
		triangle.Centroid(frame, ref centroid);
		side = 0u;
		while (side < 3u)
		{
			startVertex = triangle.VertexAt(side);
			endVertex = triangle.VertexAt((side + 1u) % 3u);
			buffers.ReadSize(startVertex, first);
			buffers.ReadSize(endVertex, second);
			BitPatcher.VectorBetween(frame.PointAt(startVertex), frame.PointAt(endVertex), edge);
			double length = ArrayCopier2.Normalize(edge);
			sum += length * (options.GetInverseSize() + first.GetInverseSize() + second.GetInverseSize());
			if (factor < 1.0)
			{
				// Only each edge's start vertex is used, so every triangle corner adds one
				// correction.
				correction += InterpolationMath.ComputeCorrection(first.GetSize(), options.GetSize());
			}
			side += 1u;
		}
		sum *= 0.3333333333333333;
		weight = sum;
		if (factor < 1.0)
		{
			// The weight moves from the correction toward the edge average. For example, blend
			// 0.25, sum 8 and correction 4 give 4 + 0.25 * 4 = 5.
			weight = correction + factor * (sum - correction);
		}
		weight *= 0.3333333333333333 * Bits.Sqrt6();
		triangle.Normal(frame, output);
		BitPatcher.AddScaled(weight, 0u, centroid, 0u, output);
	}
}
