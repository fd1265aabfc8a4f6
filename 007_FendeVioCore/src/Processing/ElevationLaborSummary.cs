/*
 * Holds one elevation's labor minutes by category and the hourly rate for each, and turns them
 * into costs by converting minutes to hours and multiplying by a quantity and the matching rate.
 * Entrance minutes are added into fabrication and installation costs only, not into glazing or
 * misc.
 */
using System;
using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    public class ElevationLaborSummary
    {
        public double InstallMinutes { get; set; }

        public double FabMinutes { get; set; }

        public double MiscMinutes { get; set; }

        public double GlazingMinutes { get; set; }

        public double EntranceInstallMinutes { get; set; }

        public double EntranceFabMinutes { get; set; }

        public LaborRateCategory? AppliedLaborRateCategory { get; set; }

        public bool HourlyRatesResolved { get; set; }

        public decimal FabHourlyRate { get; set; }

        public decimal InstallHourlyRate { get; set; }

        public decimal GlazingHourlyRate { get; set; }

        public decimal MiscHourlyRate { get; set; }

        /// <summary>
        /// Maps each of the four categories to its rate property; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public decimal RateFor(LaborCategory category) => category switch
        {
            LaborCategory.Fab => FabHourlyRate,
            LaborCategory.Install => InstallHourlyRate,
            LaborCategory.Glazing => GlazingHourlyRate,
            LaborCategory.Misc => MiscHourlyRate,
            _ => throw new ArgumentOutOfRangeException(nameof(category), category, "Unknown labor category"),
        };

        /// <summary>
        /// Example: FabMinutes 30 plus EntranceFabMinutes 15, quantity 2 and rate 60 gives 45 * 2 /
        /// 60 * 60 = 90. The double minutes are cast to decimal before the arithmetic.
        /// </summary>
        public decimal FabricationCost(int quantity) =>
            ((decimal)(FabMinutes + EntranceFabMinutes)) * quantity / 60m * FabHourlyRate;

        public decimal InstallationCost(int quantity) =>
            ((decimal)(InstallMinutes + EntranceInstallMinutes)) * quantity / 60m * InstallHourlyRate;

        public decimal GlazingCost(int quantity) =>
            ((decimal)GlazingMinutes) * quantity / 60m * GlazingHourlyRate;

        public decimal MiscCost(int quantity) =>
            ((decimal)MiscMinutes) * quantity / 60m * MiscHourlyRate;
    }
}
