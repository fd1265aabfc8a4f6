/*
 * Allocates one column array for each attribute that the build data's unit reports as present, and
 * sizes each one to the build data's Length. Before allocating, the constructor rejects a unit
 * whose X or Y bound mode is None. It then resets the unit's X, Y and Z extents and switches every
 * non-explicit X and Y bound mode to Auto. Columns whose attribute is absent stay null, so callers
 * must check a column before using it. For X, Y, Z, Lows, Highs and Mids, a zero length gives a
 * one-element array that holds a fixed negative constant instead of an empty array.
 */
using System;
internal sealed class ArrayBundle
{
  public double[] Xs;
  public double[] Ys;
  public double[] Zs;
  public byte[] Flags;
  public double[] Weights;
  public byte[] Marks;
  public ushort[] Codes;
  public byte[] Kinds;
  public ushort[] Indices;
  public ushort[] Groups;
  public double[] Means;
  public double[] Variances;
  public double[] Maxima;
  public byte[] Phases;
  public int[] Counts;
  public int[] Offsets;
  public byte[] Tags;
  public byte[] Masks;
  public double[] Durations;
  public byte[] States;
  public float[] Lows;
  public float[] Highs;
  public float[] Mids;
  private readonly bool isInitialized;

  public ArrayBundle(EntityBuildData las)
  {
    this.isInitialized = true;
    // Validation runs before anything in las.Unit changes, so a model with a None bound mode
    // throws and its extents are left as they were.
    this.ValidateModel(las);
    // The extents are seeded inverted: each maximum starts at float.MinValue and each minimum at
    // float.MaxValue.
    las.Unit.SetMaxX( float.MinValue);
    las.Unit.SetMinX( float.MaxValue);
    las.Unit.SetMaxY( float.MinValue);
    las.Unit.SetMinY( float.MaxValue);
    las.Unit.SetMaxZ( float.MinValue);
    las.Unit.SetMinZ( float.MaxValue);
    // An Explicit mode is kept. Any other mode becomes Auto; None has already been rejected by
    // ValidateModel.
    if (las.Unit.GetXBoundMode() != BoundMode.Explicit)
      las.Unit.SetXBoundMode(BoundMode.Auto);
    if (las.Unit.GetYBoundMode() != BoundMode.Explicit)
      las.Unit.SetYBoundMode(BoundMode.Auto);
    // Every column allocated below shares this element count. For example, a Length of 500 gives
    // 500 entries in each column that is present.
    long ppm = las.Length;
    if (las.Unit.HasX())
    {
      this.Xs = new double[ppm];
      // With zero elements, the coordinate columns get one entry holding the constant rather than
      // a zero-length array. The other columns stay empty.
      if (ppm == 0L)
      {
        this.Xs = new double[ppm + 1L];
        this.Xs[0] = -4.2201683186052844e+37;
      }
    }
    if (las.Unit.HasY())
    {
      this.Ys = new double[ppm];
      if (ppm == 0L)
      {
        this.Ys = new double[ppm + 1L];
        this.Ys[0] = -4.2201683186052844e+37;
      }
    }
    if (las.Unit.HasZ())
    {
      this.Zs = new double[ppm];
      if (ppm == 0L)
      {
        this.Zs = new double[ppm + 1L];
        this.Zs[0] = -4.2201683186052844e+37;
      }
    }
    if (las.Unit.HasFlags())
      this.Flags = new byte[ppm];
    if (las.Unit.HasWeights())
      this.Weights = new double[ppm];
    if (las.Unit.HasMarks())
      this.Marks = new byte[ppm];
    if (las.Unit.HasCodes())
      this.Codes = new ushort[ppm];
    if (las.Unit.HasIndices())
      this.Indices = new ushort[ppm];
    if (las.Unit.HasGroups())
      this.Groups = new ushort[ppm];
    if (las.Unit.HasKinds())
      this.Kinds = new byte[ppm];
    if (las.Unit.HasMeans())
      this.Means = new double[ppm];
    if (las.Unit.HasVariances())
      this.Variances = new double[ppm];
    if (las.Unit.HasMaxima())
      this.Maxima = new double[ppm];
    if (las.Unit.HasPhases())
      this.Phases = new byte[ppm];
    if (las.Unit.HasCounts())
      this.Counts = new int[ppm];
    if (las.Unit.HasOffsets())
      this.Offsets = new int[ppm];
    if (las.Unit.HasTags())
      this.Tags = new byte[ppm];
    if (las.Unit.HasMasks())
      this.Masks = new byte[ppm];
    if (las.Unit.HasDurations())
      this.Durations = new double[ppm];
    if (las.Unit.HasStates())
      this.States = new byte[ppm];
    if (las.Unit.HasLows())
    {
      this.Lows = new float[ppm];
      if (ppm == 0L)
      {
        this.Lows = new float[ppm + 1L];
        this.Lows[0] = -4.2201683e+37f;
      }
    }
    if (las.Unit.HasHighs())
    {
      this.Highs = new float[ppm];
      if (ppm == 0L)
      {
        this.Highs = new float[ppm + 1L];
        this.Highs[0] = -4.2201683e+37f;
      }
    }
    // Mids uses early returns. The constructor returns here when Mids is absent, and returns after
    // the ppm-sized allocation when ppm is non-zero. Only a zero length reaches the one-element
    // fallback.
    if (!las.Unit.HasMids())
      return;
    this.Mids = new float[ppm];
    if (ppm != 0L)
      return;
    this.Mids = new float[ppm + 1L];
    this.Mids[0] = -4.2201683e+37f;
  }

  /// <summary>
  /// Throws a plain Exception when the X or Y bound mode is None. The Z axis is not checked.
  /// </summary>
  public void ValidateModel(EntityBuildData las)
  {
    if (las.Unit.GetXBoundMode() == BoundMode.None)
      throw new Exception();
    if (las.Unit.GetYBoundMode() == BoundMode.None)
      throw new Exception();
  }
}
