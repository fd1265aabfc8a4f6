/// <summary>
/// Which fields the records of a model file's point section carry, and how the main ones are
/// stored: the bounds of the positions, variances, durations and weights as their nodes give them
/// (with the scale of a scaled integer), the counts, offsets and tag of the index fields, and the
/// bounds the points are found to span.
/// </summary>
internal sealed class AnnotationFlags
{
    /// <summary>
    /// Twenty-three presence flags, one for each field a record may carry; each starts false until
    /// its setter runs, and each can be read back through its Has method.
    /// </summary>
    private bool hasX;
    private bool hasY;
    private bool hasZ;
    private bool hasFlags;
    private bool hasMeans;
    private bool hasVariances;
    private bool hasMaxima;
    private bool hasPhases;
    private bool hasCounts;
    private bool hasOffsets;
    private bool hasTags;
    private bool hasMasks;
    private bool hasDurations;
    private bool hasStates;
    private bool hasWeights;
    private bool hasMarks;
    private bool hasCodes;
    private bool hasIndices;
    private bool hasGroups;
    private bool hasKinds;
    private bool hasLows;
    private bool hasHighs;
    private bool hasMids;

    /// <summary>
    /// Positions, variances and durations each keep a lower bound, an upper bound and a scale. Each
    /// is stored as given, with no check between them, so a lower bound above the upper one is kept
    /// unchanged.
    /// </summary>
    private double positionLower;
    private double positionUpper;
    private double positionScale;
    private double varianceLower;
    private double varianceUpper;
    private double varianceScale;
    private double durationLower;
    private double durationUpper;
    private double durationScale;
    /// <summary>
    /// Weights keep a scale but no lower or upper bound, unlike the three groups above.
    /// </summary>
    private double weightScale;
    /// <summary>
    /// The extent the points span, one min/max pair per axis; a pair that is never set stays at 0
    /// and 0.
    /// </summary>
    private double minX;
    private double maxX;
    private double minY;
    private double maxY;
    private double minZ;
    private double maxZ;
    /// <summary>
    /// Six modes: one for each of the four scaled groups, plus separate ones for the X and Y
    /// extents; the Z extent has none.
    /// </summary>
    private BoundMode positionMode;
    private BoundMode varianceMode;
    private BoundMode durationMode;
    private BoundMode weightMode;
    private BoundMode xBoundMode;
    private BoundMode yBoundMode;
    /// <summary>
    /// The count and offset are unsigned 32-bit values and the tag a single byte, so a caller with
    /// wider or negative values must convert them before calling SetCount, SetOffset or SetTag.
    /// </summary>
    private uint count;
    private uint offset;
    private byte tag;

    /// <summary>
    /// The setter and getter names differ for the three axes: SetHasXs writes hasX, SetHasYs hasY
    /// and SetHasZs hasZ. Every other flag uses the same stem for both.
    /// </summary>
    public void SetHasXs(bool value) => hasX = value;

    public bool HasX() => hasX;

    public void SetHasYs(bool value) => hasY = value;

    public bool HasY() => hasY;

    public void SetHasZs(bool value) => hasZ = value;

    public bool HasZ() => hasZ;

    public void SetHasFlags(bool value) => hasFlags = value;

    public bool HasFlags() => hasFlags;

    public void SetHasMeans(bool value) => hasMeans = value;

    public bool HasMeans() => hasMeans;

    public void SetHasVariances(bool value) => hasVariances = value;

    public bool HasVariances() => hasVariances;

    public void SetHasMaxima(bool value) => hasMaxima = value;

    public bool HasMaxima() => hasMaxima;

    public void SetHasPhases(bool value) => hasPhases = value;

    public bool HasPhases() => hasPhases;

    public void SetHasCounts(bool value) => hasCounts = value;

    public bool HasCounts() => hasCounts;

    public void SetHasOffsets(bool value) => hasOffsets = value;

    public bool HasOffsets() => hasOffsets;

    public void SetHasTags(bool value) => hasTags = value;

    public bool HasTags() => hasTags;

    public void SetHasMasks(bool value) => hasMasks = value;

    public bool HasMasks() => hasMasks;

    public void SetHasDurations(bool value) => hasDurations = value;

    public bool HasDurations() => hasDurations;

    public void SetHasStates(bool value) => hasStates = value;

    public bool HasStates() => hasStates;

    public void SetHasWeights(bool value) => hasWeights = value;

    public bool HasWeights() => hasWeights;

    public void SetHasMarks(bool value) => hasMarks = value;

    public bool HasMarks() => hasMarks;

    public void SetHasCodes(bool value) => hasCodes = value;

    public bool HasCodes() => hasCodes;

    public void SetHasIndices(bool value) => hasIndices = value;

    public bool HasIndices() => hasIndices;

    public void SetHasGroups(bool value) => hasGroups = value;

    public bool HasGroups() => hasGroups;

    public void SetHasKinds(bool value) => hasKinds = value;

    public bool HasKinds() => hasKinds;

    public void SetHasLows(bool value) => hasLows = value;

    public bool HasLows() => hasLows;

    public void SetHasHighs(bool value) => hasHighs = value;

    public bool HasHighs() => hasHighs;

    public void SetHasMids(bool value) => hasMids = value;

    public bool HasMids() => hasMids;

    /// <summary>
    /// Each bound setter overwrites the stored value, so the last call before the values are read
    /// is the one that counts.
    /// </summary>
    public void SetPositionLower(double value) => positionLower = value;

    public void SetPositionUpper(double value) => positionUpper = value;

    public void SetPositionScale(double value) => positionScale = value;

    public void SetVarianceLower(double value) => varianceLower = value;

    public void SetVarianceUpper(double value) => varianceUpper = value;

    public void SetVarianceScale(double value) => varianceScale = value;

    public void SetDurationLower(double value) => durationLower = value;

    public void SetDurationUpper(double value) => durationUpper = value;

    public void SetDurationScale(double value) => durationScale = value;

    public void SetWeightScale(double value) => weightScale = value;

    public void SetMinX(double value) => minX = value;

    public void SetMaxX(double value) => maxX = value;

    public void SetMinY(double value) => minY = value;

    public void SetMaxY(double value) => maxY = value;

    public void SetMinZ(double value) => minZ = value;

    public void SetMaxZ(double value) => maxZ = value;

    /// <summary>
    /// Each mode is stored as given, apart from the lower and upper values it goes with.
    /// </summary>
    public void SetPositionMode(BoundMode value) => positionMode = value;

    public void SetVarianceMode(BoundMode value) => varianceMode = value;

    public void SetDurationMode(BoundMode value) => durationMode = value;

    public void SetWeightMode(BoundMode value) => weightMode = value;

    public void SetXBoundMode(BoundMode value) => xBoundMode = value;

    public void SetYBoundMode(BoundMode value) => yBoundMode = value;

    /// <summary>
    /// X and Y are the only two of the six modes with getters, so they alone can be read back from
    /// outside the class.
    /// </summary>
    public BoundMode GetXBoundMode() => xBoundMode;

    public BoundMode GetYBoundMode() => yBoundMode;

    /// <summary>
    /// Count, offset and tag are stored as given, with no range check.
    /// </summary>
    public void SetCount(uint value) => count = value;

    public void SetOffset(uint value) => offset = value;

    public void SetTag(byte value) => tag = value;
}
