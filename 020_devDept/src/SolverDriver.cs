/*
 * Validates a mesh solve request and runs it through a shared pipeline. TrySolveBasic and
 * TrySolveAlternate check their inputs in the same order, returning 0 when there is nothing to do
 * and a negative code on bad input, then build buffers and a factor for 2D or 3D. RunSolver builds
 * node marks and an identity order, derives adjacency from the element matrix through a transpose,
 * and returns the result of the model's Solve.
 */
#nullable disable
internal static class SolverDriver
{
  public static int RunSolver(CoordinateFrame frame, MatrixView matrix, RateModel model, ElementCollector selectedNodes, bool markSelected, int iterations, double tolerance, BufferPair buffers)
  {
    ElementCollector rowStarts = new ElementCollector();
    ElementCollector rowIndices = new ElementCollector();
    ElementCollector adjacencyStarts = new ElementCollector();
    ElementCollector adjacencyIndices = new ElementCollector();
    ElementCollector order = new ElementCollector();
    ElementCollector marks = new ElementCollector();
    // -199 means marks or order could not be sized to the node count.
    if (!marks.Resize(frame.NodeCount()) || !order.Resize(frame.NodeCount()))
      return -199;
    // Every node starts with the value selected nodes do not get: markSelected true fills 0 and
    // later sets selected nodes to uint.MaxValue, false does the reverse.
    ArrayCopier2.Fill(markSelected ? 0U : uint.MaxValue, marks);
    ArrayOps2.FillSequence(order, 0U, order.EndOffset());
    // Adjacency is built from the transpose's row starts and indices, so it runs only when the
    // transpose succeeds; a negative code from either step is returned unchanged.
    int errCode = ConnectivityOps.Transpose(matrix, rowStarts, rowIndices, true);
    if (errCode >= 0)
      errCode = ConnectivityOps.BuildAdjacency(matrix, rowStarts, rowIndices, adjacencyStarts, adjacencyIndices);
    if (errCode < 0)
      return errCode;
    for (uint index = selectedNodes.StartOffset(); index != selectedNodes.EndOffset(); ++index)
      marks.SetAt(selectedNodes.ValueAt(index), markSelected ? uint.MaxValue : 0U);
    return model.Solve(frame, adjacencyStarts, adjacencyIndices, order, marks, iterations, tolerance, buffers);
  }

  public static int TrySolveBasic(CoordinateFrame frame, MatrixView matrix, MeshElementType elementType, ElementCollector selectedNodes, bool markSelected, int iterations, double tolerance, CopyMode values)
  {
    uint dimension = frame.Dimension();
    uint nodeCount = frame.NodeCount();
    int result = 0;
    if (matrix.IsEmpty())
      return 0;
    // A tolerance of double.MaxValue counts as nothing to do and is checked before the
    // negative-tolerance test.
    if (tolerance == double.MaxValue)
      return 0;
    // Codes: -1 for a dimension other than 2 or 3, -2 for an invalid element matrix, -4 for an
    // invalid selection, -7 for a negative tolerance.
    if (dimension != 2U && dimension != 3U)
      return -1;
    if (!ArrayValidator.IsValid(matrix, elementType, nodeCount))
      return -2;
    if (!ArrayValidator.IsValid(selectedNodes, nodeCount))
      return -4;
    if (tolerance < 0.0)
      return -7;
    // -8 when the matrix refers to an index beyond the values array.
    if (ArrayValidator.MaxIndex(matrix) >= values.Length())
      return -8;
    if (dimension == 2U)
    {
      // The same buffers, wrapping values, serve the model and are passed to RunSolver.
      BufferPair buffers = new BufferPair(values, new OrderTag(2U));
      RateModel model = new RateModel(new LinearFactor(new OrderTag(2U)), buffers);
      result = SolverDriver.RunSolver(frame, matrix, model, selectedNodes, markSelected, iterations, tolerance, buffers);
    }
    else if (dimension == 3U)
    {
      BufferPair buffers = new BufferPair(values, new OrderTag(3U));
      RateModel model = new RateModel(new LinearFactor(new OrderTag(3U)), buffers);
      result = SolverDriver.RunSolver(frame, matrix, model, selectedNodes, markSelected, iterations, tolerance, buffers);
    }
    return result;
  }

  public static int TrySolveAlternate(CoordinateFrame frame, MatrixView matrix, MeshElementType elementType, ElementCollector selectedNodes, bool markSelected, int iterations, double tolerance, CopyMode values)
  {
    uint dimension = frame.Dimension();
    int result = 0;
    uint nodeCount = frame.NodeCount();
    if (matrix.IsEmpty())
      return 0;
    if (tolerance == double.MaxValue)
      return 0;
    if (dimension != 2U && dimension != 3U)
      return -1;
    if (!ArrayValidator.IsValid(matrix, elementType, nodeCount))
      return -2;
    if (!ArrayValidator.IsValid(selectedNodes, nodeCount))
      return -4;
    if (tolerance < 0.0)
      return -7;
    if (ArrayValidator.MaxIndex(matrix) >= values.Length())
      return -8;
    if (dimension == 2U)
    {
      OrderTag tag = new OrderTag(2U);
      BufferPair buffers = new BufferPair(values, tag);
      ClusterFactor factor = new ClusterFactor(tag);
      // Unlike TrySolveBasic, the model gets its own buffers of the same order, while the value
      // buffers go only to RunSolver.
      BufferPair modelBuffers = new BufferPair(tag);
      RateModel model = new RateModel(factor, modelBuffers);
      result = SolverDriver.RunSolver(frame, matrix, model, selectedNodes, markSelected, iterations, tolerance, buffers);
    }
    else if (dimension == 3U)
    {
      OrderTag tag = new OrderTag(3U);
      BufferPair buffers = new BufferPair(values, tag);
      ClusterFactor factor = new ClusterFactor(tag);
      BufferPair modelBuffers = new BufferPair(tag);
      RateModel model = new RateModel(factor, modelBuffers);
      result = SolverDriver.RunSolver(frame, matrix, model, selectedNodes, markSelected, iterations, tolerance, buffers);
    }
    return result;
  }
}
