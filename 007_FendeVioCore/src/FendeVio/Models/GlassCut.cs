/*
 * Holds the literal constants used for setting keys, drawing layer names, hatch patterns, tool tab
 * titles, joint selection labels and dock titles, and defines GlassCut, a glass lite record
 * written through the MongoDB BSON serializer. GlassCut stores its identity (Id, ElevationId and
 * ProductId as ObjectIds), its position (panel, row, optional door leaf lite index) and a State.
 * From these it derives Key, OldKey and Position strings, which are never stored. Related objects
 * such as Product and ElevationCode are ignored by both BSON and JSON, so only their ids travel
 * with the record; DeepCopy gives a copy with its own dimension and product.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;

namespace FendeVio.Models
{
    /// <summary>
    /// Holds only values with no behavior; the strings are the text that gets compared or used as a
    /// name, so editing one changes what it matches everywhere it is used.
    /// </summary>
    public class FendeVioConstants
    {
        #region Arrow Type Constants
        /// <summary>
        /// Integer codes for the end style of a dimension line: 0 for a tick, 1 for an arrow.
        /// </summary>
        public const int ARROW_TYPE_TICK = 0;
        public const int ARROW_TYPE_ARROW = 1;
        #endregion

        #region General Elevation Constants
        public const string FRACTION_SETTING = "fractionSetting";
        public const string FRACTION = "Fraction";
        public const string DECIMAL = "Decimal";
        public const string CUTLIST_ORIENTATION_SETTING = "cutListOrientation";
        public const string PORTRAIT = "Portrait";
        public const string LANDSCAPE = "Landscape";
        public const string ELEVATION_CODE_SETTING = "elevationCodeSetting";
        /// <summary>
        /// Declared static rather than const, so it is read at run time and cannot be used as a
        /// switch case label or an attribute argument; TOOLTAB_TEST below is declared the same way.
        /// </summary>
        public static string TOOLTAB_ARCHES = "Arches";
        [Obsolete("Probably not going to be used after new rake code")]
        public const string HEAD_HORIZONTAL = "HeadHorizontal";
        [Obsolete("Probably not going to be used after new rake code")]
        public const string SILL_HORIZONTAL = "SillHorizontal";
        public const string EXCLUDE_REGION = "ExcludeToolTabRegion";
        public const string VERTICAL = "Vertical";
        public const string HORIZONTAL = "Horizontal";
        public const string RECEPTOR = "Receptor";
        public const string LINE_TYPE_DASH = "Dash";
        public const string LINE_TYPE_SHORT_DASH = "ShortDash";
        public const string LONG_DASH = "LongDash";
        public const string SSG_DASH = "SSGDash";
        public const string PRINT_ELEVATIONS = "Print elevations";
        public const string REQUEST = "request";
        public const string ASSEMBLY = "Assembly";
        public const string ASSEMBLY_TOOLTAB_REGION = "AssemblyToolTabRegion";
        public const string FS_SORT_COLUMN = "FSSortColumn";
        public const string FS_SORT_VALUE = "FSSortValue";
        public const string GLASS_SORT_COLUMN = "GlassSortColumn";
        public const string GLASS_SORT_VALUE = "GlassSortValue";
        public const string STOCK_LIST_SORT_COLUMN = "StockListSortColumn";
        public const string STOCK_LIST_SORT_VALUE = "StockSortValue";
        #endregion

        #region Entity layer Constants
        /// <summary>
        /// Each layer name in this region is a distinct string, so looking a layer up by one of
        /// these names finds a single layer.
        /// </summary>
        public const string LAYER_STOP = "WBP_Stop";
        public const string LAYER_STOP_HIDDEN = "WBP_Stop_Hidden";
        public const string LAYER_ADAPTOR = "WBP_Adaptor";
        public const string LAYER_BACK_MEMBER = "WBP_BackMember";
        public const string LAYER_PRESSURE_PLATE = "WBP_PressurePlates";
        public const string LAYER_FACE_COVERS = "WBP_FaceCovers";
        public const string LAYER_RECEPTORS = "WBP_Receptors";
        public const string LAYER_OPERABLE_WINDOW_FRAME = "WBP_OperableWindow";
        public const string LAYER_OPERABLE_WINDOW_SWING = "WBP_OperableWindowSwing";
        public const string LAYER_OPERABLE_WINDOW_GLASS = "WBP_OperableWindowGlass";
        public const string LAYER_CONSEALED_FRAME = "WBP_HiddenFragments";
        public const string LAYER_GLASS_REFLECTIONS = "WBP_GlassReflection";
        public const string LAYER_FRAME = "WBP_Frame";
        public const string LAYER_DIMENSIONS = "WBP_Dimensions";
        public const string LAYER_GLASS = "WBP_Glass";
        public const string LAYER_ASSIGNED_GLASS = "WBP_AssignedGlass";
        public const string LAYER_MUNTIN = "WBP_Muntin";
        public const string LAYER_GLASS_LABEL_TYPES = "WBP_AssignedGlassLabels";
        public const string LAYER_GLASS_LABEL_DIMENSIONS = "WBP_GlassDimensions";
        public const string LAYER_GLASS_LABEL_LOCATIONS = "WBP_GlassLocations";
        public const string LAYER_PANEL_NUMBERS = "WBP_PanelNumbers";
        public const string LAYER_DOORS = "WBP_Door";
        public const string LAYER_DOOR_SWING = "WBP_DoorSwing";
        public const string LAYER_PLAN_VIEW = "WBP_PlanView";
        public const string LAYER_ELEVATION_DESCRIPTION = "WBP_ElevationDescription";
        public const string LAYER_CAULK = "WBP_Caulk";
        public const string LAYER_INFILL = "WBP_Infill";
        public const string LAYER_NOTE = "WBP_Note";
        public const string LAYER_COVERPAGE = "WBP_CoverPage";
        public const string LAYER_DEBUG = "DEBUG";
        #endregion

        #region Pattern Constants
        public const string CROSSHATCH_SMALL_PATTERN = "CrossHatchSmallPattern";
        public const string CROSSHATCH_PATTERN = "CrossHatchPattern";
        public const string DOT_PATTERN = "DotPattern";
        public const string DIAGONAL_PATTERN = "DiagonalPattern";
        /// <summary>
        /// SOLID and SOLID_HACK are separate values and name different patterns, even though one
        /// text contains the other.
        /// </summary>
        public const string SOLID_PATTERN = "SOLID";
        public const string SOLID_HACK_PATTERN = "SOLID_HACK";
        public const string BLOCK_PATTERN = "BLOCK";
        public const string BRICK_PATTERN = "BRICK";
        public const string CONC_PATTERN = "CONC";
        #endregion

        #region Common Mouse Behavior Constants
        public const string BEHAVIOR_ALL = "All";
        public const string BEHAVIOR_ALL_ROWS = "All Rows";
        public const string BEHAVIOR_NONE = "None";
        #endregion

        #region Elevation ToolTab Constants
        public const string TOOLTAB_OPERABLE_WINDOWS = "Operable Windows";
        public const string TOOLTAB_ANNOTATIONS = "Annotations";
        public const string TOOLTAB_RAKES = "Rakes";
        public const string TOOLTAB_MERGES = "Merges";
        public const string TOOLTAB_EXCLUSIONS = "Exclude";
        public const string TOOLTAB_LABOR = "Labor";
        public const string TOOLTAB_GLASS = "Glass";
        public const string TOOLTAB_STOPS_ADAPTERS = "Stops/Adapters";
        public const string TOOLTAB_ALTERNATES = "Alternate";
        public const string TOOLTAB_SPLICES = "Splices";
        public const string TOOLTAB_HORIZONTALS = "Horizontals";
        public const string TOOLTAB_ENTRANCES = "Entrances";
        public const string TOOLTAB_PANELS = "Adjust Panels";
        public const string TOOLTAB_ELEVATION = "Elevation";
        public const string TOOLTAB_JOINTS = "Joints";
        public static string TOOLTAB_TEST = "Test (Debug)";
        #endregion

        #region Block Constants
        public const string DOOR_HANDLE_BLOCK = "WBP_DoorHandleBlock";
        public const string DIRECTION_ARROW_BLOCK = "WBP_DirectionArrowBlock";
        #endregion

        #region Joint Selection Constants
        public const string JOINT_SELECTION_ANY = "Any";
        public const string JOINT_SELECTION_ALL_HORIZONTALS = "All Horizontal";
        public const string JOINT_SELECTION_ALL_VERTICALS = "All Vertical";
        public const string JOINT_SELECTION_JAMBS = "All Jambs";
        public const string JOINT_SELECTION_HEADS = "All Heads";
        public const string JOINT_SELECTION_DOOR_HEADS = "All Door Heads";
        public const string JOINT_SELECTION_TRANSOM_HEADS = "All Transom Heads";
        public const string JOINT_SELECTION_SILLS = "All Sills";
        public const string JOINT_SELECTION_HORIZONTALS = "All Intermediate Horizontals";
        public const string JOINT_SELECTION_LEFT_JAMB = "All Left Jambs";
        public const string JOINT_SELECTION_RIGHT_JAMB = "All Right Jambs";
        public const string JOINT_SELECTION_VERTICALS = "All Intermediate Verticals";
        public const string JOINT_SELECTION_ALL_OPENING_EDGES = "All Opening Edges";
        public const string JOINT_SELECTION_TOP_EDGE = "Top Edge";
        public const string JOINT_SELECTION_BOTTOM_EDGE = "Bottom Edge";
        public const string JOINT_SELECTION_LEFT_EDGE = "Left Edge";
        public const string JOINT_SELECTION_RIGHT_EDGE = "Right Edge";
        public const string JOINT_SELECTION_ALL_RECEPTORS = "All Receptors";
        public const string JOINT_SELECTION_HEAD_RECEPTORS = "Head Receptors";
        public const string JOINT_SELECTION_SILL_RECEPTORS = "Sill Receptors";
        #endregion

        #region Elevation Control Titles
        public const string DOCK_JOB_EXPLORER = "Job Explorer";
        public const string DOCK_ELEVATION_TOTALS = "Elevation Totals";
        public const string DOCK_LAYER_SETTINGS = "Layer Settings";
        public const string DOCK_REPORTS_EXPLORER = "Reports Explorer";
        public const string DOCK_CHANGE_LOG = "Change Log";
        public const string DOCK_CHANGE_FEED_LEGACY = "Change Feed";
        #endregion

        #region Fab Types
        public const string FAB_TYPE_HOLE = "Hole";
        public const string FAB_TYPE_SLOT = "Slot";
        #endregion
    }

    /// <summary>
    /// The attributes on the members decide what the MongoDB serializer writes; members marked
    /// JsonIgnore are also left out of Newtonsoft JSON output.
    /// </summary>
    public class GlassCut : MongoModel
    {
        /// <summary>
        /// Sets only identity, location, product and dimension; indices, coordinates, Quantity and
        /// State keep their defaults (0, null or the enum's zero value) until assigned.
        /// </summary>
        public GlassCut(string id, string elevationCode, string elevationId, string location, string productId, GlassCutDimension glassCutDimension)
        {
            Id = id;
            ElevationCode = elevationCode;
            ElevationId = elevationId;
            Location = location;
            ProductId = productId;
            GlassCutDimension = glassCutDimension;
        }
        /// <summary>
        /// With an ObjectId representation the string must be valid 24-character hexadecimal
        /// ObjectId text, or converting it for storage fails; ElevationId and ProductId follow the
        /// same rule.
        /// </summary>
        [BsonRepresentation(MongoDB.Bson.BsonType.ObjectId)]
        public string Id { get; set; }
        /// <summary>
        /// Kept only in memory; it is neither written to BSON nor to JSON.
        /// </summary>
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string ElevationCode { get; set; }
        /// <summary>
        /// A null Location is left out of the stored document.
        /// </summary>
        [BsonIgnoreIfDefault]
        public string Location { get; set; }
        public GlassCutDimension GlassCutDimension { get; set; }
        [BsonRepresentation(MongoDB.Bson.BsonType.ObjectId)]
        public string ElevationId { get; set; }
        /// <summary>
        /// Not stored, and DeepCopy leaves the clone sharing this same list instance.
        /// </summary>
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public List<int> PanelNumbers { get; set; }
        /// <summary>
        /// With BsonIgnoreIfDefault a value of 0 is not written, so a zero coordinate and a missing
        /// field read back the same; RowIndex and PanelIndex behave the same way.
        /// </summary>
        [BsonIgnoreIfDefault]
        public double Y { get; set; }
        [BsonIgnoreIfDefault]
        public double X { get; set; }
        [BsonIgnoreIfDefault]
        public int RowIndex { get; set; }
        [BsonIgnoreIfDefault]
        public int PanelIndex { get; set; }
        /// <summary>
        /// Null is left out of storage; when it has a value it appends a ".N" suffix to Key and
        /// Position.
        /// </summary>
        [BsonIgnoreIfDefault]
        public int? DoorLeafLiteIndex { get; set; }
        [BsonRepresentation(MongoDB.Bson.BsonType.ObjectId)]
        public string ProductId { get; set; }
        /// <summary>
        /// Only ProductId is persisted, so after loading, Product stays null until something
        /// resolves it from the id.
        /// </summary>
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public GlassProduct Product { get; set; }
        /// <summary>
        /// Has no ignore attribute, so it is written even when it is 0.
        /// </summary>
        public int Quantity { get; set; }
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Key
        {
            get
            {
                // Example: ElevationId "e1", PanelIndex 2, RowIndex 0 and DoorLeafLiteIndex 1 give
                // "e1:2:0.1"; with DoorLeafLiteIndex null the result is "e1:2:0".
                if (State != GlassCutState.Replaced)
                {
                    return $"{ElevationId}:{PanelIndex}:{RowIndex}{(DoorLeafLiteIndex.HasValue ? "." + DoorLeafLiteIndex.ToString() : "")}";
                }
                else
                {
                    // A Replaced cut's key comes from its own Id, not its position, so it differs
                    // from the key of another cut at the same panel and row as long as the Ids
                    // differ.
                    return Id;
                }
            }
        }
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string OldKey
        {
            get
            {
                if (State != GlassCutState.Replaced)
                {
                    // Unlike Key this has no door leaf suffix, so lites that differ only in
                    // DoorLeafLiteIndex share one OldKey.
                    return $"{ElevationId}:{PanelIndex}:{RowIndex}";
                }
                else
                {
                    return Id;
                }
            }
        }
        /// <summary>
        /// Example: PanelIndex 2, RowIndex 0 and DoorLeafLiteIndex 1 give "p2:r0.1"; it has no
        /// ElevationId and ignores State.
        /// </summary>
        [BsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string Position => $"p{PanelIndex}:r{RowIndex}{(DoorLeafLiteIndex.HasValue ? "." + DoorLeafLiteIndex.ToString() : "")}";
        /// <summary>
        /// Stored as the enum member's name, so renaming a member changes which stored values match
        /// it.
        /// </summary>
        [BsonRepresentation(BsonType.String)]
        public GlassCutState State { get; set; }
        public GlassCut DeepCopy()
        {
            // MemberwiseClone copies every field shallowly, so reference members not replaced
            // below, such as PanelNumbers and Contour, remain shared with the original.
            GlassCut clone = (GlassCut)base.MemberwiseClone();

            // Throws NullReferenceException when GlassCutDimension is null.
            clone.GlassCutDimension = GlassCutDimension.DeepCopy();
            // A null Product stays null in the clone.
            clone.Product = Product?.DeepCopy();

            return clone;
        }
        public bool IsSpecialShape { get; set; }
        public double GlassShapeArea { get; set; }
        public devDept.Eyeshot.Entities.CompositeCurve Contour { get; set; }
        public bool IsDoorGlass { get; set; }
        /// <summary>
        /// The internal setter means only code in the same assembly can assign this and
        /// RightLength.
        /// </summary>
        public double LeftLength { get; internal set; }
        public double RightLength { get; internal set; }
    }
}
