/*
 * Holds a user's drawing preferences as plain settable properties whose initializers supply the
 * defaults a new object starts with. Every line type starts Continuous and every layer's
 * visibility flag starts true, so a fresh object shows all layers. Most colours start black; caulk
 * and infill start gray, overridden dimensions red, and the two glass fills an RGB colour.
 * Properties without an initializer start at their type's default: false, zero, null, or an enum's
 * zero value. No property reads another, so they can be set in any order.
 */
using System.Drawing;
using FendeVio.Models.Assemblies;

namespace FendeVio.Models
{
    /// <summary>
    /// The user's drawing settings, which travel with the user from job to job: what is drawn and
    /// dimensioned, labels, number format and rounding, and the colour, line type and visibility of
    /// each layer. Every setting reads as set; nothing is computed here.
    /// </summary>
    public class RoamingDrawingSettings
    {
        /// <summary>
        /// Each layer is described by a colour, a line type and a visibility flag kept side by side
        /// under one name prefix; a layer missing one of the three has no setting for it here.
        /// </summary>
        public Color AdaptorColor { get; set; } = Color.Black;
        public CadLineType AdaptorLineType { get; set; } = CadLineType.Continuous;
        public bool AdaptorVisible { get; set; } = true;
        /// <summary>
        /// Starts false, like every bool in this class that has no initializer.
        /// </summary>
        public bool ApplyDimensionRoundingToGlassLites { get; set; }
        public Color BackMemberColor { get; set; } = Color.Black;
        public CadLineType BackMemberLineType { get; set; } = CadLineType.Continuous;
        public bool BackMemberVisible { get; set; } = true;
        /// <summary>
        /// Every dimension label string here starts null, as do the elevation and entrance
        /// description formats, since none has an initializer.
        /// </summary>
        public string BulkheadDimensionLabel { get; set; }
        public Color CaulkColor { get; set; } = Color.Gray;
        public CadLineType CaulkLineType { get; set; } = CadLineType.Continuous;
        public bool CaulkVisible { get; set; } = true;
        public Color ConcealedFrameColor { get; set; } = Color.Black;
        public CadLineType ConcealedFrameLineType { get; set; } = CadLineType.Continuous;
        public bool ConcealedFrameVisible { get; set; } = true;
        public string DayLightOpeningLabel { get; set; }
        /// <summary>
        /// Nullable, so an unset text height stays distinct from a height of zero; a new object
        /// holds null here.
        /// </summary>
        public double? DefaultTextHeight { get; set; }
        /// <summary>
        /// This and DimensionRounding have no initializer, so each holds its enum's zero value
        /// until set; the alignment, layout, mode and start-position enums below behave the same
        /// way.
        /// </summary>
        public DimensionFormat DimensionFormat { get; set; }
        public DimensionRounding DimensionRounding { get; set; }
        public Color DimensionsLabelColor { get; set; } = Color.Black;
        public CadLineType DimensionsLabelLineType { get; set; } = CadLineType.Continuous;
        public bool DimensionsLabelVisible { get; set; } = true;
        /// <summary>
        /// Doors have a colour and visibility flag but no door line type; door swings further down
        /// have only a line type, and the plan view has all three.
        /// </summary>
        public Color DoorColor { get; set; } = Color.Black;
        public Color DoorPlanViewColor { get; set; } = Color.Black;
        public CadLineType DoorPlanViewLineType { get; set; } = CadLineType.Continuous;
        public bool DoorPlanViewVisible { get; set; } = true;
        public CadLineType DoorSwingLineType { get; set; } = CadLineType.Continuous;
        public bool DoorVisible { get; set; } = true;
        public ElevationDescriptionAlignment ElevationDescriptionAlignment { get; set; }
        public Color ElevationDescriptionColor { get; set; } = Color.Black;
        public string ElevationDescriptionFormat { get; set; }
        public CadLineType ElevationDescriptionLineType { get; set; } = CadLineType.Continuous;
        public bool ElevationDescriptionVisible { get; set; } = true;
        public EntranceDescriptionAlignment EntranceDescriptionAlignment { get; set; }
        public string EntranceDescriptionFormat { get; set; }
        public string EntranceDimensionLabel { get; set; }
        public Color FaceCoversColor { get; set; } = Color.Black;
        public CadLineType FaceCoversLineType { get; set; } = CadLineType.Continuous;
        public bool FaceCoversVisible { get; set; } = true;
        public Color FrameColor { get; set; } = Color.Black;
        public string FrameDimenionLabel { get; set; }
        public CadLineType FrameLineType { get; set; } = CadLineType.Continuous;
        public bool FrameVisible { get; set; } = true;
        /// <summary>
        /// The three-argument Color.FromArgb gives an opaque colour from red, green and blue parts;
        /// this and GlassPlaceholderColor are the only colours here not taken from a named colour.
        /// </summary>
        public Color GlassAssignedColor { get; set; } = Color.FromArgb(174, 214, 241);
        public Color GlassLocationLabelsColor { get; set; } = Color.Black;
        public CadLineType GlassLocationLabelsLineType { get; set; } = CadLineType.Continuous;
        public bool GlassLocationLabelsVisible { get; set; } = true;
        /// <summary>
        /// Starts at the FillPatterns zero value, as OperableWindowPattern does.
        /// </summary>
        public FillPatterns GlassPattern { get; set; }
        public Color GlassPlaceholderColor { get; set; } = Color.FromArgb(214, 234, 248);
        /// <summary>
        /// Glass reflections have a line type only, with no colour or visibility setting in this
        /// class.
        /// </summary>
        public CadLineType GlassReflectionLineType { get; set; } = CadLineType.Continuous;
        public Color GlassSizesColor { get; set; } = Color.Black;
        public CadLineType GlassSizesLineType { get; set; } = CadLineType.Continuous;
        public bool GlassSizesVisible { get; set; } = true;
        public Color GlassTypeLabelColor { get; set; } = Color.Black;
        public CadLineType GlassTypeLabelLineType { get; set; } = CadLineType.Continuous;
        public bool GlassTypeLabelVisible { get; set; } = true;
        public bool GlassVisible { get; set; } = true;
        public Color InfillColor { get; set; } = Color.Gray;
        public CadLineType InfillLineType { get; set; } = CadLineType.Continuous;
        public bool InfillVisible { get; set; } = true;
        public Color MuntinColor { get; set; } = Color.Black;
        public CadLineType MuntinLineType { get; set; } = CadLineType.Continuous;
        public bool MuntinVisible { get; set; } = true;
        public Color OperableWindowFrameColor { get; set; } = Color.Black;
        public CadLineType OperableWindowFrameLineType { get; set; } = CadLineType.Continuous;
        public bool OperableWindowFrameVisible { get; set; } = true;
        public Color OperableWindowGlassColor { get; set; } = Color.Black;
        public CadLineType OperableWindowGlassLineType { get; set; } = CadLineType.Continuous;
        public bool OperableWindowGlassVisible { get; set; } = true;
        public FillPatterns OperableWindowPattern { get; set; }
        public Color OperableWindowSwingColor { get; set; } = Color.Black;
        public CadLineType OperableWindowSwingLineType { get; set; } = CadLineType.Continuous;
        public bool OperableWindowSwingVisible { get; set; } = true;
        /// <summary>
        /// Red by default, where every other annotation colour here starts black.
        /// </summary>
        public Color OverriddenDimensionColor { get; set; } = Color.Red;
        public Color PanelNumberColor { get; set; } = Color.Black;
        public CadLineType PanelNumberLineType { get; set; } = CadLineType.Continuous;
        public bool PanelNumberVisible { get; set; } = true;
        /// <summary>
        /// Both angle settings are doubles without initializers, so they start at 0.
        /// </summary>
        public double PreferredAngleDimOffset { get; set; }
        public double PrefferedRadiusAngle { get; set; }
        public Color PressurePlatesColor { get; set; } = Color.Black;
        public CadLineType PressurePlatesLineType { get; set; } = CadLineType.Continuous;
        public bool PressurePlatesVisible { get; set; } = true;
        public Color ReceptorColor { get; set; } = Color.Black;
        public CadLineType ReceptorLineType { get; set; } = CadLineType.Continuous;
        public bool ReceptorVisible { get; set; } = true;
        public RightDimensionLayout RightDimensionLayout { get; set; }
        public string RoughOpeningLabel { get; set; }
        public bool ShowAllDimensionsForNonRectangularGlass { get; set; }
        /// <summary>
        /// Show flags do not share one default: the dimension, description, annotation, arch radius
        /// and operable-window label flags start true, while the assigned-lites-only, arch-point,
        /// horizontal-height, panel-index and non-rectangular-glass flags start false.
        /// </summary>
        public bool ShowAnnotations { get; set; } = true;
        public bool ShowArchPoints { get; set; }
        public bool ShowArchRadius { get; set; } = true;
        public bool ShowDimensionsForAssignedLitesOnly { get; set; }
        public bool ShowDimensionsForBulkhead { get; set; } = true;
        public bool ShowDimensionsForCaulk { get; set; } = true;
        public bool ShowDimensionsForDayLightOpening { get; set; } = true;
        public bool ShowDimensionsForDoorJamb { get; set; } = true;
        public bool ShowDimensionsForDoorLeafDayLightOpening { get; set; } = true;
        public bool ShowDimensionsForEntrances { get; set; } = true;
        public bool ShowDimensionsForFrame { get; set; } = true;
        public bool ShowDimensionsForJamb { get; set; } = true;
        public bool ShowDimensionsForOverallHeight { get; set; } = true;
        public bool ShowDimensionsForRakes { get; set; } = true;
        public bool ShowDimensionsForRoughOpening { get; set; } = true;
        public bool ShowElevationDescriptions { get; set; } = true;
        public bool ShowEntranceDescriptions { get; set; } = true;
        public bool ShowHeightDimensionsForHorizontals { get; set; }
        public bool ShowLocationForAssignedLitesOnly { get; set; }
        public MemberProfileDimensionMode ShowMemberProfileDimensions { get; set; }
        public bool ShowOperableWindowPanelIndex { get; set; }
        public bool ShowOperableWindowShowLabel { get; set; } = true;
        public DimensionStartY StartHorizontalHeightFrom { get; set; }
        /// <summary>
        /// The stops' only line type setting; stops also have a colour and visibility flag, and
        /// like every line type here this starts Continuous.
        /// </summary>
        public CadLineType StopHiddenLineType { get; set; } = CadLineType.Continuous;
        public Color StopsColor { get; set; } = Color.Black;
        public bool StopsVisible { get; set; } = true;
        public string TopOfFrameDimensionLabel { get; set; }
        /// <summary>
        /// Starts false, so assigned lites take GlassAssignedColor's default until this is set; it
        /// changes no other property.
        /// </summary>
        public bool UseGlassTypeColorsForAssignedLites { get; set; }
    }
}
