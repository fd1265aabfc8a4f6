using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Processing;

namespace FendeVio.Models
{
    /// <summary>Labor rates and the glazing-crew rules of a job.</summary>
    public class LaborSettings
    {
        public decimal FabLaborRate { get; set; }
        public decimal InstallLaborRate { get; set; }
        public decimal GlazingLaborRate { get; set; }
        public decimal MiscLaborRate { get; set; }
        /// <summary>Rates that replace the flat ones for a rate category (e.g. punch openings).</summary>
        public List<LaborRate> CategoryRates { get; set; } = new List<LaborRate>();
        /// <summary>The glass weight one laborer handles.</summary>
        public double WeightLimitPerLaborer { get; set; }
        /// <summary>From this glass weight on, machinery is used, with a fixed crew.</summary>
        public double MachineryRequiredAtWeight { get; set; }
        public double LaborersWhenUsingMachinery { get; set; }

        /// <summary>The rate of a labor category under a rate category, or the flat rate when none is set.</summary>
        public decimal GetHourlyRate(LaborCategory category, LaborRateCategory rateCategory)
        {
            var rate = CategoryRates.FirstOrDefault(r => r.RateCategory == rateCategory && r.Category == category);
            if (rate != null) return rate.Rate;
            return category switch
            {
                LaborCategory.Fab => FabLaborRate,
                LaborCategory.Install => InstallLaborRate,
                LaborCategory.Glazing => GlazingLaborRate,
                _ => MiscLaborRate
            };
        }
    }

    public class LaborRate
    {
        public LaborRateCategory RateCategory { get; set; }
        public LaborCategory Category { get; set; }
        public decimal Rate { get; set; }
    }

    /// <summary>A named set of labor line items that elevations can use.</summary>
    public class LaborRuleset
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public List<LaborRulesetLineItem> LineItems { get; set; } = new List<LaborRulesetLineItem>();
    }

    public class LaborRulesetLineItem
    {
        public string Label { get; set; }
        public LaborCategory Category { get; set; }
        public LaborApplication Application { get; set; }
        public double? Minutes { get; set; }
    }

    /// <summary>An elevation's labor: the ruleset it uses and its own added, changed or deleted items.</summary>
    public class ElevationLaborRules
    {
        public string RulesetId { get; set; }
        public List<LaborLineItem> LineItems { get; set; } = new List<LaborLineItem>();
    }

    public static class LaborRateCategoryMapping
    {
        /// <summary>The rate category of the same name as the frame category, or none.</summary>
        public static LaborRateCategory? FromFrameCategory(FrameCategory category)
        {
            return Enum.TryParse(category.ToString(), out LaborRateCategory rateCategory) ? rateCategory : null;
        }
    }
}
