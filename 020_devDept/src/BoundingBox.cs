/*
 * Axis-aligned 2D rectangle kept as four public min/max fields, with operations that either build
 * a new box (Clone, Intersection, Union) or grow this one in place (ExpandToInclude). Inverted
 * gives an empty start value that ExpandToInclude fills from the first box it meets, and Infinite
 * gives a box that contains every other box. Area clamps negative extents to zero, so an
 * Intersection of disjoint boxes, where a min can exceed its max, measures as empty.
 */
using System;

#nullable disable
internal sealed class BoundingBox
{
  public double MinX;
  public double MinY;
  public double MaxX;
  public double MaxY;
  private double? cachedCenterX;
  private double? cachedCenterY;

  public BoundingBox()
  {
  }

  public BoundingBox(double minX, double minY, double maxX, double maxY)
  {
    this.MinX = minX;
    this.MinY = minY;
    this.MaxX = maxX;
    this.MaxY = maxY;
  }

  /// <summary>
  /// Degenerate box at one point: both extents are zero, so Area is 0 and the centers return x and
  /// y.
  /// </summary>
  public BoundingBox(float x, float y)
  {
    this.MinX = (double) x;
    this.MaxX = (double) x;
    this.MinY = (double) y;
    this.MaxY = (double) y;
  }

  /// <summary>
  /// Both centers are recomputed on every call, so they follow the current bounds.
  /// </summary>
  public double CenterX()
  {
    // Widths under 0.1 return MinX instead of the midpoint; e.g. MinX 1.0 and MaxX 1.05 give 1.0,
    // while MinX 1 and MaxX 3 give 2.
    if (Math.Abs(this.MinX - this.MaxX) < 0.1)
      this.cachedCenterX = new double?(this.MinX);
    else
      this.cachedCenterX = new double?((this.MinX + this.MaxX) * 0.5);
    return this.cachedCenterX.Value;
  }

  public double CenterY()
  {
    if (Math.Abs(this.MinY - this.MaxY) < 0.1)
      this.cachedCenterY = new double?(this.MinY);
    else
      this.cachedCenterY = new double?((this.MinY + this.MaxY) * 0.5);
    return this.cachedCenterY.Value;
  }

  public void SetCachedCenterY(double value) => this.cachedCenterY = new double?(value);

  /// <summary>
  /// Negative extents count as zero; e.g. intersecting X ranges [0,1] and [2,3] gives MinX 2 and
  /// MaxX 1, so the area is 0.
  /// </summary>
  public double Area() => Math.Max(this.MaxX - this.MinX, 0.0) * Math.Max(this.MaxY - this.MinY, 0.0);

  public double Perimeter() => Math.Max(this.MaxX - this.MinX, 0.0) + Math.Max(this.MaxY - this.MinY, 0.0);

  public void ExpandToInclude(BoundingBox other)
  {
    this.MinX = Math.Min(this.MinX, other.MinX);
    this.MinY = Math.Min(this.MinY, other.MinY);
    this.MaxX = Math.Max(this.MaxX, other.MaxX);
    this.MaxY = Math.Max(this.MaxY, other.MaxY);
  }

  /// <summary>
  /// Copies only the four bounds; the cached centers are not carried over, which is harmless
  /// because CenterX and CenterY recompute them.
  /// </summary>
  public BoundingBox Clone() => new BoundingBox()
  {
    MinX = this.MinX,
    MinY = this.MinY,
    MaxX = this.MaxX,
    MaxY = this.MaxY
  };

  public BoundingBox Intersection(BoundingBox other) => new BoundingBox()
  {
    MinX = Math.Max(this.MinX, other.MinX),
    MinY = Math.Max(this.MinY, other.MinY),
    MaxX = Math.Min(this.MaxX, other.MaxX),
    MaxY = Math.Min(this.MaxY, other.MaxY)
  };

  public BoundingBox Union(BoundingBox other)
  {
    // Works on a clone so this box keeps its bounds.
    BoundingBox box = this.Clone();
    box.ExpandToInclude(other);
    return box;
  }

  /// <summary>
  /// Inclusive test, so a box contains itself and an equal box.
  /// </summary>
  public bool Contains(BoundingBox other) => this.MinX <= other.MinX && this.MinY <= other.MinY && this.MaxX >= other.MaxX && this.MaxY >= other.MaxY;

  /// <summary>
  /// Inclusive on every side, so boxes that share only an edge or a corner count as intersecting.
  /// </summary>
  public bool Intersects(BoundingBox other) => this.MinX <= other.MaxX && this.MinY <= other.MaxY && this.MaxX >= other.MinX && this.MaxY >= other.MinY;

  public static BoundingBox Infinite() => new BoundingBox()
  {
    MinX = double.NegativeInfinity,
    MinY = double.NegativeInfinity,
    MaxX = double.PositiveInfinity,
    MaxY = double.PositiveInfinity
  };

  /// <summary>
  /// Min at +infinity and max at -infinity make the first ExpandToInclude copy the other box's
  /// bounds exactly.
  /// </summary>
  public static BoundingBox Inverted() => new BoundingBox()
  {
    MinX = double.PositiveInfinity,
    MinY = double.PositiveInfinity,
    MaxX = double.NegativeInfinity,
    MaxY = double.NegativeInfinity
  };

  /// <summary>
  /// Returns the absolute difference of the two centers' distances from the origin; e.g. centers
  /// (3,4) and (0,1) give |5 - 1| = 4.
  /// </summary>
  public static double CenterDistance(BoundingBox first, BoundingBox second)
  {
    double firstDistance = Math.Sqrt(Math.Pow(first.CenterX(), 2.0) + Math.Pow(first.CenterY(), 2.0));
    double secondDistance = Math.Sqrt(Math.Pow(second.CenterX(), 2.0) + Math.Pow(second.CenterY(), 2.0));
    return Math.Abs(firstDistance - secondDistance);
  }

  /// <summary>
  /// The string-table format receives four arguments in the order MinX, MinY, MaxX, MaxY.
  /// </summary>
  public override string ToString() => string.Format(StringTable.GetString(-1373330777), new object[4]
  {
    (object) this.MinX,
    (object) this.MinY,
    (object) this.MaxX,
    (object) this.MaxY
  });
}
