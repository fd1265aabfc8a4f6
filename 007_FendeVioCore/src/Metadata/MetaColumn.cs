using devDept.Eyeshot.Entities;
using FendeVio.Models;


namespace FendeVio.Core.Metadata;

/// <summary>
/// Per-column data used while building an elevation. Heights and joints share the drawing's units,
/// and TopAngle is in degrees.
/// </summary>
public abstract class MetaColumn
{
    /// <summary>Angle at the top joint line in degrees.</summary>
    public double TopAngle { get; set; }
    public double TopCaulkJoint { get; set; }
    public double BottomCaulkJoint { get; set; }
    public double TopY { get; set; }
    public double BulkheadHeight { get; set; }
    public PanelInfill BulkheadInfill { get; set; }
    public bool PanelHasHeightCommand { get; set; }
    public bool IsExtendingEntrance { get; set; }
    public bool IsIntermediateEntranceVertical { get; set; }
    public abstract bool IsFirstInEntrance { get; }
    public MetaEntrance Entrance { get; set; }
    public List<int> RakeCommandIndexes { get; set; } = [];
    /// <summary>
    /// A column counts as part of an entrance only when Entrance is set.
    /// </summary>
    public bool IsPartOfEntrance => Entrance != null;
    public double X { get; set; }
    public bool IsRaked { get; set; }
    
    /// <summary>
    ///     Current state of the region for this column. One my ask why not just always use the
    ///     FinalRegion? Common example is to form a pattern around the raked column and then
    ///     add the column or form the underlying design relative to the column. In this case
    ///     we would need to form the pattern around a vertically cut region. Different times
    ///     call for this kind of tactic.
    /// </summary>
    public Region Region { get; internal set; }
    /// <summary>
    /// These are kept alongside Region so that later steps can go back to the earlier region
    /// shapes.
    /// </summary>
    public Region RegionMinusReceptors { get; internal set; }
    public Region UnalteredRegion { get; internal set; }
}
