using FendeVio.Models;

namespace FendeVio.Core.Util;

public class PartSelectionHelpers {
    /// <remarks>
    ///     This should match the logic on the OverviewEntity.DefaultJobFinish.
    /// </remarks>
    public static (PartFinish, Finish) DetermineFinishToUse(Part part, IReadOnlyDictionary<string, Finish> jobFinishesById, string? defaultJobFinishId) {
        PartFinish? price = null;

        // A default finish with a price source is resolved through its source finish. Otherwise a
        // price is looked up directly by the default id, which may be null.
        if (defaultJobFinishId != null && jobFinishesById.TryGetValue(defaultJobFinishId, out var defaultFinish) && !string.IsNullOrEmpty(defaultFinish.PriceSourceFinishId)) {
            var priceFinish = ResolvePricedFinish(part, defaultFinish);
            if (priceFinish.Price.HasValue)
                price = priceFinish;
        } else
            price = part.Prices.FirstOrDefault(p => p.FinishId == defaultJobFinishId && p.Price.HasValue);

        // For these handlings, only a nonzero price on an own-priced finish is accepted before the
        // general fallback.
        if (price == null)
            if (part.Handling == PartHandling.NoHardware || part.Handling == PartHandling.BelongsToSamePart)
                price = part.Prices.FirstOrDefault(p => p.Price.HasValue && p.Price != 0 && IsOwnPrice(p, jobFinishesById));

        // If none was found for the Handling=NoHardware or BelongsToSamePart, try to find one for the current finish.
        // If it's a UL, it would need to be the primed finish, for instance, so it would need to fall through and
        // not require it be Handling=NoHardware. If they select a primed UL, it should be preferred.
        price ??= part.Prices.FirstOrDefault(p => p.Price != null && IsOwnPrice(p, jobFinishesById));

        // It's possible that the part will not have a price, e.g. when the finish is for the opposite part. For example, HM one-piece jambs select their L-H or R-H
        // handing so the opposite handing won't have a price. This goes for anything that doesn't have a price at all. It should not have a price then use that 0 for the price.
        price ??= new PartFinish(null) { Price = 0 };

        // A fallback price can land on a finish that has a price source, so it is resolved again
        // to apply the source price and multiplier.
        if (price.FinishId != null && jobFinishesById.TryGetValue(price.FinishId, out var priceFinish1) && !string.IsNullOrEmpty(priceFinish1.PriceSourceFinishId)) {
            var purePrice = ResolvePricedFinish(part, priceFinish1);
            if (purePrice.Price.HasValue)
                price = purePrice;
        }

        Finish? partFinish = null;
        if (price.FinishId != null)
            jobFinishesById.TryGetValue(price.FinishId, out partFinish);

        // The returned finish is never null. When no finish matches, a blank Finish stands in.
        partFinish ??= new Finish(null, null, "");

        return (price, partFinish);
    }

    /// <summary>
    ///     Checks whether the PartFinish is for a finish that has its own price, i.e. one without a price source finish.
    /// </summary>
    private static bool IsOwnPrice(PartFinish price, IReadOnlyDictionary<string, Finish> jobFinishesById) =>
        price.FinishId != null && jobFinishesById.TryGetValue(price.FinishId, out var priceFinish) && string.IsNullOrEmpty(priceFinish.PriceSourceFinishId);

    /// <summary>
    ///     Resolves the price of a part for a finish. If the finish takes its price from a source finish,
    ///     the source finish's price is multiplied by the finish's price multiplier.
    /// </summary>
    public static PartFinish ResolvePricedFinish(Part part, Finish finish) {
        var priceFinishId = finish.Id;
        var multiplier = 1.0m;
        if (!string.IsNullOrEmpty(finish.PriceSourceFinishId)) {
            priceFinishId = finish.PriceSourceFinishId;
            multiplier = finish.PriceMultiplier ?? 1.0m;
        }

        // When the finish has no source, the source lookup and the own lookup find the same entry.
        var sourcePrice = part.Prices.FirstOrDefault(p => p.FinishId == priceFinishId);
        var ownPrice = part.Prices.FirstOrDefault(p => p.FinishId == finish.Id);
        var price = sourcePrice?.Price;

        // in the case of powder coat F18 having a different price due to a formulaic multiplier
        if (price != null && priceFinishId != finish.Id) price *= multiplier;

        // overwrite the part number too if this is a designated-source finish
        // Example: When a part is selected with an E4, and the E4 doesn't have a part number in the database,
        //          this will set the part on the Part and PartFinish to the E4 part number override.
        return new PartFinish(finish.Id) { Price = price, PartNumber = ownPrice?.PartNumber ?? sourcePrice?.PartNumber };
    }


    /// <summary>
    ///     Fetches the cleanup cuts from the finish, falling back to the defaults of the Job.Vendor
    ///     when the finish doesn't specify them.
    /// </summary>
    public static Tuple<double, double> GetCleanUpCuts(Part part, Job jobModel, Finish? finish) {
        double cleanUpCutStart = 0;
        double cleanUpCutEnd = 0;

        // Parts flagged DoNotCleanupEnds always get (0, 0), even when the vendor is missing.
        if (part.DoNotCleanupEnds) return Tuple.Create(cleanUpCutStart, cleanUpCutEnd);

        if (jobModel.Vendor == null) throw new NullReferenceException("jobModel.Vendor is unexpected null");

        // Cleanup cuts are changed in two places, either in vendor inventory or in the spec table.
        // If that has been done, use that rather than job.Vendor, which is the standard value.
        if (finish != null) {
            // finish == null is purchased parts, which don't need this since it's job parts that have the problem
            if (finish.CleanUpCutStart is >= 0)
                cleanUpCutStart = finish.CleanUpCutStart.Value;
            else
                cleanUpCutStart = jobModel.Vendor.DefaultCleanUpCutStart;
            // Only null or negative finish values fall back to the vendor default. A value of 0 is
            // kept as an explicit zero cut.
            if (finish.CleanUpCutEnd is >= 0)
                cleanUpCutEnd = finish.CleanUpCutEnd!.Value;
            else
                cleanUpCutEnd = jobModel.Vendor.DefaultCleanUpCutEnd;
        } else {
            var vendor = jobModel.Vendor;
            // Vendor was already checked above, so this branch always takes the vendor defaults.
            if (vendor != null) {
                cleanUpCutStart = vendor.DefaultCleanUpCutStart;
                cleanUpCutEnd = vendor.DefaultCleanUpCutEnd;
            }
        }

        return Tuple.Create(cleanUpCutStart, cleanUpCutEnd);
    }
}
