/*
 * A 2D point that can carry an inside flag, an index, and links to left, right, down and up
 * neighbours, all of which stay unset until assigned.
 */
using System.Diagnostics;
using devDept.Geometry;

internal sealed class TrimVertex : Point2D
  {
      /// <summary>
      /// The nullable types let null mean not yet set, and the attribute hides these fields from
      /// debugger views.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool? inside;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public int? index;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex left;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex right;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex down;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public TrimVertex up;

      public TrimVertex(double x, double y) : base(x, y)
      {
          
      }
  }
