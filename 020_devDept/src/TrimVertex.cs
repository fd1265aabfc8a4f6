using System.Diagnostics;
using devDept.Geometry;

/// <summary>
/// A 2D point with extra fields that all start null; the constructor sets only the coordinates.
/// </summary>
internal sealed class TrimVertex : Point2D
  {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool? inside;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int? index;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex LinkedPrevious;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex LinkedNext;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex LinkedStart;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex LinkedEnd;

      public TrimVertex(double x, double y) : base(x, y)
      {
          
      }
  }
