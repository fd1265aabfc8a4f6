using System.Collections.Generic;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using devDept.Geometry;
using FendeVio.Core.Fabrication;
using FendeVio.Core.Metadata;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// One row of a cut list. Only the plain-value members are serialized; graph references and
    /// fabrication details carry JsonIgnore so output does not pull in whole models.
    /// </summary>
    public class CutListItem
    {
        /// <summary>
        /// Number of decimal places for length display.
        /// Inherited from the system or part being cut.
        /// </summary>
        public int Precision { get; set; } = 4; // Default to 4 decimal places

        public CutListItem(string partNumber, string elevationId, string label)
        {
            PartNumber = partNumber;
            ElevationId = elevationId;
            Label = label;
        }

        /// <summary>
        /// Copies only the fields a user modification carries; Finish, Elevation and the references
        /// stay unset until the caller supplies them, as in CutListItemMapping.
        /// </summary>
        public CutListItem(CutListModification mod)
        {
            Id = mod.Id;
            PartNumber = mod.PartNumber;
            ElevationId = mod.ElevationId;
            Quantity = mod.Quantity;
            Length = mod.Length;
            Label = mod.Label;
            ShowLabel = mod.ShowLabel;
            State = mod.State;
            AssemblyType = mod.AssemblyType;
        }

        #region Properties

        /// <summary>
        /// Identifier for the row for modification tracking.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Part number or user-specified item code
        /// </summary>
        public string PartNumber { get; set; }

        /// <summary>
        /// Finish option
        /// </summary>
        [JsonIgnore]
        public Finish Finish { get; set; }

        /// <summary>
        /// System graphic element belongs to.
        /// </summary>
        public string ElevationId { get; set; }

        /// <summary>
        /// Number of parts of this type to cut.
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Length of part to cut.
        /// </summary>

        public double Length { get; set; }  // In inches

        /// <summary>
        /// Label for locating part in graphic output.
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// ("", "galvanized") for say "766888R(galvanized)"
        /// </summary>
        public string? ShowLabel { get; set; }

        /// <summary>
        /// Optional number for ordering in output grid. Supports grouping inside the same part number.
        /// </summary>
        public int CutNumber { get; set; } = 0;

        /// <summary>
        /// Type of assembly that generated this cut sheet row
        /// </summary>
        public AssemblyType AssemblyType { get; set; }

        #region User Modification Tracking
        /// <summary>
        /// User state for tracking changes and visibility behavior
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CutListItemState State { get; set; } = CutListItemState.Default;

        #endregion
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public Elevation Elevation { get; set; }

        /// <summary>
        /// Belongs to a previously expanded part
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public Part Part { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public AssemblyBase? Assembly { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public AssemblyPart? AssemblyPart { get; set; }

        /// <summary>
        /// Reference to the originating metadata for dependency tracking
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public MetaVertical? MetaVertical { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public MetaHorizontal? MetaHorizontal { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public MetaReceptor? MetaReceptor { get; set; }

        #endregion

        /// <summary>
        /// Indicates whether this item was manually added by the user
        /// </summary>
        [JsonIgnore]
        public bool IsAddedByUser => State == CutListItemState.Added;

        /// <summary>
        /// Indicates whether this item has been modified by the user
        /// </summary>
        [JsonIgnore]
        public bool IsModified => State == CutListItemState.Modified;

        /// <summary>
        /// Indicates whether this item is excluded from fabrication
        /// </summary>
        [JsonIgnore]
        public bool IsExcluded => State == CutListItemState.Excluded;

        /// <summary>
        /// Create a copy of the <see cref="CutListItem"/>
        /// </summary>
        /// <returns></returns>
        public CutListItem DeepCopy()
        {
            // Shallow copy: value fields are duplicated, but Fabrications, Part, Assembly,
            // Elevation, the Box points and Fragment stay shared with the source, so mutating a
            // shared list changes both items.
            return (CutListItem)MemberwiseClone();
        }


        /// <summary>
        /// Identity across elevation, part and label; two rows sharing all three collide on this
        /// key.
        /// </summary>
        public string Key => $"{ElevationId}:{PartNumber}:{Label}";

        // For Inventor fabrication matching - uses Inventor's unique AssemblyPart.Id
        [JsonIgnore]
        public string FabKey => $"{ElevationId}:{Label}:{AssemblyPart?.Id ?? PartNumber}";

        /// <summary>
        /// Indicates whether this cut item has been raked for sloped applications
        /// </summary>
        public bool IsRaked { get; set; } = false;

        /// <summary>
        /// The vertical drop added by rake geometry (for audit trail)
        /// </summary>
        public double? RakeDropAdded { get; set; } = null;

        /// <summary>
        /// Test-only mirror of End1 display: serialized only when populated. Export uses <see cref="End1MiterAngleText" />.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string? End1MiterAngleTextForTest =>
            !string.IsNullOrWhiteSpace(End1MiterAngleText) ? End1MiterAngleText : null;

        /// <summary>
        /// Newtonsoft output omits this; the System.Text.Json mirror above emits it only when it
        /// has visible text.
        /// </summary>
        [JsonIgnore] // Exclude from API responses, Eyeshot workers handle the math anyway
        public string? End1MiterAngleText { get; set; }

        /// <summary>
        /// Test-only mirror of End2 display: serialized only when populated. Export uses <see cref="End2MiterAngleText" />.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string? End2MiterAngleTextForTest =>
            !string.IsNullOrWhiteSpace(End2MiterAngleText) ? End2MiterAngleText : null;

        /// <summary>
        /// Same rule as End1: only the mirror above reaches System.Text.Json output, and only when
        /// not blank.
        /// </summary>
        [JsonIgnore] // Exclude from API responses, Eyeshot workers handle the math anyway
        public string? End2MiterAngleText { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public string? FabricationGroupLabel { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public double? FabricationX { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public double? FabricationY { get; set; }

        /// <summary>
        /// Inventor bounding box max corner in system coordinates (inches).
        /// Set by InventorPartGenerationWorker after part creation.
        /// </summary>
        public Point3D? BoxMax { get; set; }
        /// <summary>
        /// Inventor bounding box min corner in system coordinates (inches).
        /// </summary>
        public Point3D? BoxMin { get; set; }

        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public CutListFabricationOrientation? FabricationOrientation { get; set; }

        // Orientation mapping for fabrication blocks.
        // FabricationGroupLabel remains the preferred matcher, FabricationBlockName is fallback lookup metadata.
        public string? FabricationBlockName { get; set; }

        /// <summary>
        /// Collection of fabrication data extracted from geometry analysis
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public List<FabricationData>? Fabrications { get; set; }

        /// <summary>
        /// Optional geometry fragment corresponding to this part.
        /// Used for downstream operations like raking that need access
        /// to the original geometry. 
        /// </summary>
        [JsonIgnore]
        public object? Fragment { get; set; }

        /// <summary>
        /// Convenience helper for code that still expects 'HasFabricationData' semantics.
        /// </summary>
        [JsonIgnore]
        public bool HasFabricationData
        {
            get
            {
                // Counts as having fabrication data only when the group label has visible text and
                // orientation and both coordinates are set; any one missing makes this false.
                return
                    !string.IsNullOrWhiteSpace(FabricationGroupLabel) &&
                    FabricationOrientation.HasValue &&
                    FabricationX.HasValue &&
                    FabricationY.HasValue;
            }
        }

        /// <summary>
        /// Transformation applied to create this cut list item from geometry
        /// </summary>
        public Transformation? Transformation { get; set; }

        /// <summary>
        /// Add fabrication data
        /// </summary>
        /// <param name="fabrication"></param>
        public void AddFabrication(FabricationData fabrication)
        {
            // Store it
            (Fabrications ??= new()).Add(fabrication);
        }

        /// <summary>
        /// Determines whether the Precision property should be serialized.
        /// Only include precision when it differs from default (4).
        /// </summary>
        public bool ShouldSerializePrecision()
        {
            // Newtonsoft calls this by naming convention; keep the literal in step with the
            // property initializer, or default rows will start serializing Precision.
            return Precision != 4; // default precision
        }

        /// <summary>
        /// Indicates whether this item is entrance-related and needs special positioning
        /// relative to parent entrance geometry
        /// </summary>
        public bool IsEntranceRelated { get; set; } = false;
    }

    /// <summary>
    /// Builds an item from a modification and then attaches the finish and elevation that the
    /// copying constructor leaves unset.
    /// </summary>
    public static class CutListItemMapping
    {
        public static CutListItem FromModification(CutListModification mod, Finish finish, Elevation elevation)
        {
            return new CutListItem(mod)
                   {
                       Finish = finish,
                       Elevation = elevation,
                   };
        }
    }
}
