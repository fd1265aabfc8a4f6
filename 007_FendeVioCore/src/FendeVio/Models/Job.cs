using System.Collections.Generic;
using System.Linq;
using FendeVio.Models.Commands;
using FendeVio.Models.Json;
using Newtonsoft.Json;

namespace FendeVio.Models
{
    /// <summary>
    /// A job: its elevations and entrances, the framing systems, parts, finishes and glass they
    /// use, the user's changes to generated cut and glass lists, and the labor setup.
    /// </summary>
    public class Job
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public Vendor Vendor { get; set; } = new Vendor();
        public List<Elevation> Elevations { get; set; } = new List<Elevation>();
        public List<Entrance> Entrances { get; set; } = new List<Entrance>();
        public List<FramingSystem> FramingSystems { get; set; } = new List<FramingSystem>();
        public List<Part> Parts { get; set; } = new List<Part>();
        public List<Finish> Finishes { get; set; } = new List<Finish>();
        /// <summary>The finish of every elevation that names none.</summary>
        public string FinishId { get; set; }
        [JsonIgnore]
        public Finish Finish => Finishes.FirstOrDefault(f => f.Id == FinishId);
        public List<GlassProduct> GlassProducts { get; set; } = new List<GlassProduct>();
        public List<GlassType> CustomGlassTypes { get; set; } = new List<GlassType>();
        public List<OperableWindowTemplate> OperableWindowTemplates { get; set; } = new List<OperableWindowTemplate>();
        public List<InventoryItem> Inventory { get; set; } = new List<InventoryItem>();
        public List<CutListModification> CutListModifications { get; set; } = new List<CutListModification>();
        public List<GlassCutModification> GlassListModifications { get; set; } = new List<GlassCutModification>();
        /// <summary>Parts added to or changed on the final parts list by the user.</summary>
        public List<Core.Processing.MiscPartListItem> FinalPartAdjustments { get; set; } = new List<Core.Processing.MiscPartListItem>();
        public LaborSettings LaborConfiguration { get; set; } = new LaborSettings();
        public List<LaborRuleset> LaborRulesets { get; set; } = new List<LaborRuleset>();
        public double SawBladeThickness { get; set; }
        /// <summary>Length added to each cut of a raked (sloped) member.</summary>
        public double LengthAddForRakedCuts { get; set; }
        /// <summary>Length added to each cut of an arched member.</summary>
        public double LengthAddForArchedCuts { get; set; }

        /// <summary>The custom glass types and those of the job's glass products, one per id.</summary>
        public List<GlassType> GetGlassTypes()
        {
            var types = new List<GlassType>(CustomGlassTypes);
            foreach (var product in GlassProducts)
            {
                if (product.GlassTypeId != null && types.All(t => t.Id != product.GlassTypeId))
                {
                    types.Add(new GlassType { Id = product.GlassTypeId, GlassTypeName = product.GlassTypeName ?? product.GlassTypeId, DisplayColor = product.DisplayColor });
                }
            }
            return types;
        }

        /// <summary>The job's parts by part number, copied so later changes to the job do not show in it.</summary>
        public Dictionary<string, Part> GetPartsByPartNumberSnapshot()
        {
            var parts = new Dictionary<string, Part>();
            foreach (var part in Parts)
            {
                parts[part.PartNumber] = part;
            }
            return parts;
        }
    }

    public class Vendor
    {
        public string Name { get; set; }
        public bool IsMetric { get; set; }
        /// <summary>Clean-up allowance cut off the start of a bar when a part's finish names none.</summary>
        public double DefaultCleanUpCutStart { get; set; }
        public double DefaultCleanUpCutEnd { get; set; }
    }

    public class Finish
    {
        public Finish()
        {
        }

        public Finish(string id, string name, string priceSourceFinishId)
        {
            Id = id;
            Name = name;
            PriceSourceFinishId = priceSourceFinishId;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>A finish priced as another: the id of the finish whose part prices apply.</summary>
        public string PriceSourceFinishId { get; set; }
        public decimal? PriceMultiplier { get; set; }
        public double? CleanUpCutStart { get; set; }
        public double? CleanUpCutEnd { get; set; }
    }

    public class Part
    {
        public string Id { get; set; }
        public string PartNumber { get; set; }
        public string DisplayPartNumber { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public PartHandling Handling { get; set; }
        /// <summary>Stock length of a bar.</summary>
        public float Length { get; set; }
        /// <summary>Weight per unit of length (or per piece for counted parts).</summary>
        public double Weight { get; set; }
        public float Multiplier { get; set; } = 1;
        public bool DoNotCleanupEnds { get; set; }
        public bool AllowBreaksAnywhere { get; set; }
        public List<PartFinish> Prices { get; set; } = new List<PartFinish>();
        public PartEngineeringDetail EngineeringDetail { get; set; }

        /// <summary>A package price (non-zero) replaces the part's price; otherwise the part's first set price, or 0.</summary>
        public decimal GetUnitPrice(decimal packagePrice)
        {
            if (packagePrice != 0) return packagePrice;
            return Prices.FirstOrDefault(p => p.Price.HasValue)?.Price ?? 0m;
        }
    }

    public class PartFinish
    {
        public PartFinish()
        {
        }

        public PartFinish(string finishId)
        {
            FinishId = finishId;
        }

        public string PartNumber { get; set; }
        public string FinishId { get; set; }
        public decimal? Price { get; set; }
    }

    /// <summary>Engineering data of a part used by fabrication.</summary>
    public class PartEngineeringDetail
    {
        /// <summary>16 values (row-major 4x4) taking the part's profile coordinates to the machine's workpiece coordinates.</summary>
        public double[] FabricationTransform { get; set; }
    }

    public class InventoryItem
    {
        public string Id { get; set; }
        public string PartNumber { get; set; }
        public double Length { get; set; }
        public int Units { get; set; }
    }

    /// <summary>A user's change to one generated cut: added, modified or deleted.</summary>
    public class CutListModification
    {
        public string Id { get; set; }
        public string Key { get; set; }
        public string ElevationId { get; set; }
        public string PartNumber { get; set; }
        public int Quantity { get; set; }
        public double Length { get; set; }
        public string Label { get; set; }
        public string ShowLabel { get; set; }
        public Assemblies.CutListItemState State { get; set; }
        public Assemblies.AssemblyType AssemblyType { get; set; }

        public CutListModification DeepCopy() => (CutListModification)MemberwiseClone();
    }

    /// <summary>A user's change to one generated glass cut.</summary>
    public class GlassCutModification
    {
        public string Id { get; set; }
        public string Key { get; set; }
        public string ElevationId { get; set; }
        public string ProductId { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public int Quantity { get; set; }
        public GlassCutState State { get; set; }
    }

    /// <summary>
    /// A private copy of a job for metadata generation, so parallel generation never reads a job
    /// that the user is changing.
    /// </summary>
    public class MetadataJobSnapshot
    {
        private MetadataJobSnapshot(Job job)
        {
            Job = job;
        }

        public Job Job { get; }

        public static MetadataJobSnapshot CreateFrom(Job job)
        {
            var copy = JsonSettings.DeepCopy(job);
            foreach (var entrance in copy.Entrances) entrance.DoorLeaf1?.EndInit();
            return new MetadataJobSnapshot(copy);
        }
    }
}
