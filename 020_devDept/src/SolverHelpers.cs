/// <summary>
/// Static helpers that validate their arguments and then delegate to SolverCore, writing results
/// into ElementCollector, CopyMode and CoordinateFrame buffers. Each method returns 0 on success or
/// on empty input, a negative code for each failed check, and -199 when Reserve fails. Several
/// methods roll back on failure by restoring the frame's point count or the mesh length they
/// started with. ComputeSlopeRatio calls ComputeBoundedRatio, which calls SolveMultiSegment; that
/// method calls SolveSegment once per consecutive pair of points, and SolveSegment ends in
/// SolverCore.SolveSpan.
/// </summary>
internal static class SolverHelpers {
  public static int FillColumnPairs(ElementCollector mesh, MatrixView obj)
  {
    uint start_facet;
    uint start_vertex;
    uint num_triangles = mesh.Length();
    // On a zero count this wraps to uint.MaxValue, but it is never used then because a zero count
    // returns first.
    uint num_triangles_m1 = num_triangles-1;
    uint start_row = obj.RowCount();
    start_vertex = mesh.StartOffset();
    if (num_triangles == 0) {
      return 0;
    }
    if (num_triangles < 2) {
      return -1;
    }
    if (!obj.IsEmpty() && obj.ColumnCount() != 2) {
      return -2;
    }
    // Room for the new rows is reserved before any size change, so a failed Reserve leaves the
    // matrix untouched.
    if (!obj.Reserve(2, start_row+num_triangles_m1, 2)) {
      return -199;
    }
    obj.SetSize(2, start_row+num_triangles_m1);
    start_facet = obj.RowOffset(start_row);
    uint i;
    uint format = obj.Stride();
    // Writes each consecutive pair of values as one two-column row after the existing rows. For
    // example, values 5, 6, 7 give the rows (5,6) and (6,7). start_facet moves forward by Stride
    // for each row.
    for (i = 0; i < num_triangles_m1; i = i+1) {
      obj.SetAt(start_facet+0, mesh.ValueAt(start_vertex));
      start_vertex = start_vertex+1;
      obj.SetAt(start_facet+1, mesh.ValueAt(start_vertex));
      start_facet = start_facet+format;
    }
    return 0;
  }
  public static int ApplyRowVector(CoordinateFrame trimesh, uint start_vertex, double[] knots, uint num_knots, ElementCollector mesh)
  {
    if (num_knots == 0) {
      return 0;
    }
    return SolverCore.SampleCurve(trimesh, start_vertex, knots, 0, 0, num_knots, false, mesh);
  }
  /// <summary>
  /// Appends the given points to the frame, then samples from the old point count onward.
  /// </summary>
  public static int ApplyVectorPair(CoordinateFrame trimesh, double[] points, double[] knots, uint num_knots, ElementCollector mesh)
  {
    uint start_vertex = trimesh.PointCount();
    if (num_knots == 0) {
      return 0;
    }
    // A non-empty frame must be 3-dimensional. An empty frame is accepted whatever its dimension.
    if (!trimesh.IsEmpty() && trimesh.Dimension() != 3) {
      return -1;
    }
    if (!trimesh.Reserve(3, start_vertex+num_knots+1, 1)) {
      return -199;
    }
    CopyHelper.CopyPoints(points, trimesh);
    int mesh_start_vertex = SolverCore.SampleCurve(trimesh, start_vertex, knots, 0, 0, num_knots, false, mesh);
    // A failed sample cuts the frame back to its earlier point count, which drops the points just
    // appended.
    if (mesh_start_vertex < 0) {
      trimesh.SetSize(trimesh.Dimension(), start_vertex);
    }
    return mesh_start_vertex;
  }
  public static int ApplyRowPairs(CoordinateFrame trimesh, uint start_vertex, double[] knots, double[] depths, uint num_knots, ElementCollector mesh)
  {
    // Unlike the other wrappers, this one treats zero knots as an error and returns -5.
    if (num_knots == 0) {
      return -5;
    }
    return SolverCore.SampleSurface(trimesh, start_vertex, knots, depths, 0, 0, num_knots, false, mesh);
  }
  public static int ApplyVectorTriple(CoordinateFrame trimesh, double[] points, double[] knots, double[] depths, uint num_knots, ElementCollector mesh)
  {
    uint start_vertex = trimesh.PointCount();
    if (num_knots == 0) {
      return 0;
    }
    if (!trimesh.IsEmpty() && trimesh.Dimension() != 3) {
      return -1;
    }
    if (!trimesh.Reserve(3, start_vertex+num_knots+1, 1)) {
      return -199;
    }
    CopyHelper.CopyPoints(points, trimesh);
    int mesh_start_vertex = SolverCore.SampleSurface(trimesh, start_vertex, knots, depths, 0, 0, num_knots, false, mesh);
    // The rollback uses the fixed dimension 3, which is the only dimension a non-empty frame can
    // have after the check above.
    if (mesh_start_vertex < 0) {
      trimesh.SetSize(3, start_vertex);
    }
    return mesh_start_vertex;
  }
  public static int SolveSegment(CoordinateFrame trimesh, ElementCollector eims, CopyMode eknots, CopyMode eweights, bool use_weights, uint degu, uint degv, double tau, double displacement, ElementCollector out_name, CopyMode out_d_names, CopyMode out_d_weights)
  {
    uint dim = trimesh.Dimension();
    uint k = eims.Length();
    ElementCollector dnames = new ElementCollector();
    CopyMode dweights = new CopyMode();
    int ret = 0;
    // out_d_names is cleared here, but out_name is not, so out_name keeps its earlier entries and
    // the new results are appended after them.
    out_d_names.Clear();
    if (dim != 2 && dim != 3) {
      return -1;
    }
    if (k < 2) {
      return -2;
    }
    if (eknots.Length() != k) {
      return -3;
    }
    if (!ArrayValidator.IsSorted(eknots)) {
      return -3;
    }
    if (eweights.Length() < k) {
      return -4;
    }
    // The first k weights must be increasing, as judged by Monotonicity.IsIncreasing; eweights may
    // hold more than k entries.
    if (!Monotonicity.IsIncreasing(eweights.Slice(0, k))) {
      return -4;
    }
    if (degu > degv) {
      return -6;
    }
    if (degu == 0) {
      return -6;
    }
    // Either extreme double value for tau is replaced by 0. SolveMultiSegment passes
    // double.MaxValue, so its segments always run with tau 0.
    if (tau == double.MaxValue || tau == double.MinValue) {
      tau = 0;
    }
    if (dim == 2) {
      // 2D domain
      CopyMode u_knots = eweights.Slice(0, k);
      OrderTag eimulti = new OrderTag(dim);
      OrderTag dmulti = new OrderTag(dim);
      BufferPair  eim = new BufferPair(u_knots, eimulti);
      BufferPair  dim_e = new BufferPair(dmulti);
      ret = SolverCore.SolveSpan(trimesh, eims, eknots, eim, use_weights, degu, degv, tau, displacement, dnames, dweights, dim_e);
      out_d_weights.AppendCursor(dim_e, true);
    }
    else if (dim == 3) {
      // 3D domain
      CopyMode u_knots = eweights.Slice(0, k);
      OrderTag eimulti = new OrderTag(dim);
      OrderTag dmulti = new OrderTag(dim);
      BufferPair eim = new BufferPair(u_knots, eimulti);
      BufferPair  dim_e = new BufferPair(dmulti);
      ret = SolverCore.SolveSpan(trimesh, eims, eknots, eim, use_weights, degu, degv, tau, displacement, dnames, dweights, dim_e);
      out_d_weights.AppendCursor(dim_e, true);
    }
    // Duplicate out params from the local variables to the actual references
    out_name.AppendCursor(dnames, true);
    out_d_names.AppendCursor(dweights, true);
    return ret;
  }
  public static int InterpolateColumns(CoordinateFrame trimesh, ElementCollector eims, CopyMode y_coords, ElementCollector dnames, CopyMode dweights)
  {
    uint ymult;
    double y;
    uint j, k, dim, c;
    double y_min, y_max;
    uint kmult;
    double yj_m1;
    uint dim_index, dweight_index;
    dim = trimesh.Dimension();
    k = dnames.Length();
    dweight_index = dnames.StartOffset();
    ymult = y_coords.StartOffset();
    c = dweights.StartOffset();
    if (y_coords.Length() != eims.Length()) {
      return -2;
    }
    if (!ArrayValidator.IsSorted(y_coords)) {
      return -3;
    }
    if (dweights.Length() != dnames.Length()) {
      return -4;
    }
    if (!ArrayValidator.IsSorted(dweights)) {
      return -5;
    }
    // For each target index in dnames, the parameter is read from dweights. The target point is
    // linearly blended between the two source vertices from eims that bracket the parameter's span
    // in y_coords.
    for (j = 0; j < k; j = j+1) {
      dim_index = dnames.ValueAt(dweight_index);
      dweight_index = dweight_index+1;
      y = dweights.ValueAt(c);
      c = c+1;
      // The span search starts from the previous span, which depends on dweights being sorted.
      ymult = ArrayOps2.FindSpan(ymult, y_coords.EndOffset(), y_coords, y);
      kmult = ymult - y_coords.StartOffset();
      uint v_hi;
      uint v_lo = v_hi = eims.ValueAt(kmult);
      y_max = y_coords.ValueAt(ymult);
      y_min = y_max;
      // At the first span, or when both bracketing values are equal, t stays 0 and the target
      // takes the single vertex's point. For example, with y_min 0 and y_max 2, y = 0.5 gives t =
      // 0.25.
      if (kmult > 0) {
        v_lo = eims.ValueAt(kmult-1);
        y_min = y_coords.ValueAt(ymult-1);
      }
      yj_m1 = 0;
      if (y_max > y_min) {
        yj_m1 = (y-y_min)/(y_max-y_min);
      }
      BitPatcher.Interpolate(yj_m1, trimesh.PointOffset(v_lo), trimesh, trimesh.PointOffset(v_hi), trimesh, trimesh.PointOffset(dim_index), trimesh, dim);
    }
    return 0;
  }
  public static int ComputeSlopeRatio(CoordinateFrame obj, uint start_vertex, uint end_vertex, uint num_steps, ElementCollector mesh)
  {
    uint dim = obj.PointCount();
    if (num_steps == 0) {
      return 0;
    }
    if (start_vertex >= dim) {
      return -2;
    }
    if (end_vertex >= dim) {
      return -3;
    }
    // Splits the distance between the two points evenly. For example, a distance of 10 with 4
    // steps gives 2.5, which is used for both step bounds.
    double step_size = BitPatcher.Distance(obj.PointAt(start_vertex), obj.PointAt(end_vertex))/num_steps;
    return ComputeBoundedRatio(obj, start_vertex, end_vertex, step_size, step_size, false, mesh);
  }
  public static int ComputeBoundedRatio(CoordinateFrame trimesh, uint start_vertex, uint end_vertex, double steps1, double steps2, bool geom_scale, ElementCollector mesh)
  {
    uint dim = trimesh.PointCount();
    ElementCollector verts = new ElementCollector(2);
    CopyMode steps = new CopyMode(2);
    if (start_vertex >= dim){
      return -2;
    }
    if (end_vertex >= dim) {
      return -3;
    }
    if (steps1 <= 0) {
      return -4;
    }
    if (steps2 <= 0) {
      return -5;
    }
    // The two endpoints and the two step sizes are packed into two-element arrays so the
    // multi-segment solver can handle them.
    verts.SetAt(0, start_vertex);
    verts.SetAt(1, end_vertex);
    steps.SetAt(0, steps1);
    steps.SetAt(1, steps2);
    return SolveMultiSegment(trimesh, verts, steps, geom_scale, mesh);
  }
  public static int SolveMultiSegment(CoordinateFrame objs, ElementCollector pts, CopyMode steps, bool geom_scale, ElementCollector mesh)
  {
    uint v1;
    int ret;
    uint dim = objs.PointCount();
    uint num_pts;
    CopyMode ptol;
    uint dim_obj = objs.Dimension();
    num_pts = pts.Length();
    uint start_row = mesh.Length();
    CopyMode old_steps = new CopyMode();
    ptol = new CopyMode();
    CopyMode eknots = new CopyMode();
    if (pts.IsEmpty()) {
      return 0;
    }
    if (pts.Length() < 2) {
      return -2;
    }
    if (!ArrayValidator.IndicesInRange(pts, dim)) {
      return -2;
    }
    if (steps.Length() < pts.Length()) {
      return -3;
    }
    if (!Monotonicity.IsIncreasing(steps.Slice(0, num_pts))) {
      return -3;
    }
    // ptol is the knot pair (0, 1), shared by every segment. Each segment is solved with degree
    // bounds 1 and uint.MaxValue, and with tau at double.MaxValue, which SolveSegment resets to 0.
    ptol.AppendPair(0, 1);
    v1 = 0;
    // Solves one segment for each consecutive pair of points and stops at the first non-zero
    // result. Shrink runs after each segment, and the final point is appended once after the loop.
    do {
      ElementCollector eim = pts.Slice(v1, 2);
      CopyMode esteps = steps.Slice(v1, 2);
      ret = SolveSegment(objs, eim, ptol, esteps, geom_scale, 1, uint.MaxValue, 1.7976931348623157E+308, 0, mesh, eknots, old_steps);
      mesh.Shrink();
      v1++;
    } while (v1 < num_pts-1 && ret == 0);
    mesh.Append(pts.Last());
    // On failure, the frame's point count and the mesh length are both restored to their starting
    // values, which removes the last point appended above.
    if (ret != 0) {
      objs.SetSize(dim_obj, dim);
      mesh.Resize(start_row);
    }
    return ret;
  }
  public static int ComputeSmoothedSlopes(CoordinateFrame obj, ElementCollector pts, CopyMode ptmp)
  {
    double[] vi = null;
    uint num_pts, dim, dim_obj;
    uint v1;
    double edge_length;
    uint v0, v2;
    double[] ltp1_pts = null;
    uint dim_pts = obj.PointCount();
    dim_obj = obj.Dimension();
    num_pts = pts.Length();
    dim = pts.StartOffset();
    ltp1_pts = new double[3]{0, 0, 0};
    vi = new double[3]{0, 0, 0};
    ptmp.Clear();
    if (num_pts == 0) {
      return 0;
    }
    if (dim_obj != 2 && dim_obj != 3) {
      return -1;
    }
    if (!ArrayValidator.IndicesInRange(pts, dim_pts)) {
      return -2;
    }
    // ptmp is first filled with num_pts zeros, so with fewer than three points every value stays
    // 0.
    if (!ptmp.ResizeWithFill(num_pts, 0)) {
      return -199;
    }
    if (num_pts < 3) {
      return 0;
    }
    v0 = pts.ValueAt(dim);
    v2 = pts.ValueAt(dim+1);
    // Starts with the edge vector from the first point to the second; each pass of the loop then
    // recomputes it for the next edge.
    BitPatcher.Subtract(obj.PointOffset(v2), obj, obj.PointOffset(v0), obj, 0, ltp1_pts, dim_obj);
    edge_length = ArrayCopier2.Norm(ltp1_pts);
    v1 = 1;
    while(v1 < num_pts-1) {
      v0 = v2;
      v2 = pts.ValueAt(dim+2);
      ArrayOps.Copy(vi, ltp1_pts);
      double last_edge_length = edge_length;
      BitPatcher.Subtract(obj.PointOffset(v2), obj, obj.PointOffset(v0), obj, 0, ltp1_pts, dim_obj);
      edge_length = ArrayCopier2.Norm(ltp1_pts);
      // Each interior value is twice the distance between vi and the new edge vector, divided by
      // the sum of the two edge lengths. If either edge has zero length, the value stays 0.
      if (last_edge_length > 0 && edge_length > 0) {
        ptmp.SetAt(v1, 2*(BitPatcher.Distance(vi, ltp1_pts)/(last_edge_length+edge_length)));
      }
      v1++;
      dim = dim+1;
    }
    // The end values copy their neighbours: ptmp[0] takes ptmp[1], and the last value takes
    // ptmp[num_pts-2].
    ptmp.SetAt((uint)ptmp.FirstIndex(), ptmp[1]);
    ptmp.SetAt((uint)ptmp.LastIndex(), ptmp[num_pts-2]);
    return 0;
  }
}
