/*
 * Lays out cut lengths on stock bars for each part and finish, and reports cuts that cannot fit
 * any bar. OptimizeAll validates finishes and groups the cuts. It skips parts not handled as
 * Optimize, with an alert, and hands each group and its unused inventory to OptimizeForLabor.
 * OptimizeForLabor fills bars first-fit and collects any too-long cuts. OptimizeAll then turns
 * those into per-elevation alerts and may publish AutomaticSpliceEvent. SawBladeThickness must be
 * set above zero before any Optimize group is processed.
 */
using Prism.Events;
using System;
using FendeVio.Core.Processing.JobAlerts;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Processing;

public class OptimizerService : IOptimizerService
{
    private readonly IErrorListService _errorList;
    private readonly IEventAggregator _eventAggregator;

    public OptimizerService(IErrorListService errorList, IEventAggregator eventAggregator)
    {
        _errorList = errorList;
        _eventAggregator = eventAggregator;
    }

    /// <summary>
    /// Kerf taken from the remaining length after each cut. OptimizeForLabor rejects zero or
    /// negative values.
    /// </summary>
    public double SawBladeThickness { get; set; }
    public List<StockListItem> OptimizeAll(IEnumerable<CutListItem> cutList, IEnumerable<StockListItem> allStocksInInventory, Dictionary<string, Part> jobPartsByPartNumber, JobDataCache jobDataCache)
    {
        // This runs before grouping because the group key reads Finish.Name, which would fail on a
        // null finish.
        if (cutList.Any(c => c.Finish == null))
        {
            var firstCutWithNoFinish = cutList.First(c => c.Finish == null);
            throw new ArgumentNullException("The finish on one or more cuts is null. " + firstCutWithNoFinish.PartNumber);
        }

        // The same part in two finishes forms two groups and never shares a bar.
        var groupedByPartAndFinish = cutList.GroupBy(c => new { c.PartNumber, c.Finish.Name });

        var stocksToCut = new List<StockListItem>();
        var failedPartNumbers = new List<string>();
        var cutLengthErrors = new List<CutLengthError>();

        // Clears the previous run's wrong-handling alerts so only the groups rejected in this run
        // are reported.
        _errorList.RemoveErrorsByCode(CutGenerationAlert.PartIsWrongHandlingTypeForOptimization);
        var finishSelectionLookup = jobDataCache.Model.Finishes.ToDictionary(f => f.Id);
        foreach (var group in groupedByPartAndFinish)
        {
            var cutListForPartGroup = group.ToList();
            // Throws KeyNotFoundException if a cut's part number is missing from the dictionary.
            var part = jobPartsByPartNumber[group.Key.PartNumber];

            if (part.Handling != PartHandling.Optimize)
            {
                var source = group.All(cli => cli.State == CutListItemState.AddedByUser) ? "Cut List (Added)" : "Unknown Source";
                _errorList.AddJobError(CutGenerationAlert.PartIsWrongHandlingTypeForOptimization, ErrorSeverity.Error, part.PartNumber, source, part.Handling);
                continue;
            }

            // Deferred query, so inventory bars already claimed by earlier groups stay out when
            // OptimizeForLabor enumerates it.
            var stocksInInventoryOfPartNumber = allStocksInInventory.Where(s => s.PartNumber == part.PartNumber && !stocksToCut.Contains(s));
            var optimimizedStock = OptimizeForLabor(cutListForPartGroup, part, stocksInInventoryOfPartNumber, cutLengthErrors, jobDataCache, group.First().Finish);

            if (optimimizedStock != null)
                stocksToCut.AddRange(optimimizedStock);
            else
                failedPartNumbers.Add($"Optimization failed for cuts of \"{part.PartNumber}\".");
        }

        // Now do grouping by elevation for cut lengths that are longer than their associated stock length
        // In order to handle elevation of a line we need to group errors together by the length of the cut too
        var groupsByElevationAndPartNumberAndLength = cutLengthErrors.GroupBy(c => new { c.ElevationId, c.PartNumber, c.Length });

        // Removes earlier too-long alerts first, so fixed cuts stop being reported.
        _errorList.RemoveErrorsByCode(CutGenerationAlert.CutIsTooLong);
        foreach (var groupForElevationPieceIsTooLong in groupsByElevationAndPartNumberAndLength)
        {
            var firstCut = groupForElevationPieceIsTooLong.First();
            var cutsForElevationPartNumber = groupForElevationPieceIsTooLong.ToList();
            string labels = string.Join(", ", cutsForElevationPartNumber.Select(l => l.Label).Distinct());
            // Stock length and shortfall come from the first error in the group. All errors in the
            // group share the part number and cut length.
            object[] args = [groupForElevationPieceIsTooLong.Key.PartNumber, firstCut.StockLength, groupForElevationPieceIsTooLong.Key.Length, MathEx.RoundTo32nd(firstCut.AmountTooLong, jobDataCache.Model.Vendor.IsMetric), labels];

            _errorList.AddElevationError(firstCut.ElevationId, CutGenerationAlert.CutIsTooLong, ErrorSeverity.Error, args);
        }

        // If we have cuts that are too long, we can try to help by providing alerts for the splices
        bool hasCutsTooLongForStock = groupsByElevationAndPartNumberAndLength.Any(g => g.First().Cut.AssemblyType == AssemblyType.Head
                || g.First().Cut.AssemblyType == AssemblyType.Vertical
                || g.First().Cut.AssemblyType == AssemblyType.Sill
                || g.First().Cut.AssemblyType == AssemblyType.Horizontal
                || g.First().Cut.AssemblyType == AssemblyType.ElevationEdge);

        // Publishes once with every too-long error grouped by elevation. This happens when at
        // least one group's first cut is a head, vertical, sill, horizontal or elevation edge.
        if (hasCutsTooLongForStock)
        {
            var elevationIdsWithCutsTooLongForStocks = cutLengthErrors.GroupBy(c => c.ElevationId);
            _eventAggregator.GetEvent<AutomaticSpliceEvent>().Publish(new AutomaticSpliceEventArgs(elevationIdsWithCutsTooLongForStocks));
        }

        return stocksToCut;
    }

    /// <summary>
    /// First-fit decreasing. Cuts are taken longest first, and each unit goes on the first bar
    /// whose Drop holds it, else on a new bar. Example: bar 288, no clean-up, kerf 0.125, cuts 150
    /// and 130. The 150 makes a new bar with Drop 288 - 150 - 0.125 = 137.875. The 130 then fits,
    /// leaving 7.75. Too-long cuts are appended to cutLengthErrors rather than placed.
    /// </summary>
    public List<StockListItem> OptimizeForLabor(List<CutListItem> cutList, Part part, IEnumerable<StockListItem> stocksInInventory, List<CutLengthError> cutLengthErrors, JobDataCache jobDataCache, Finish finishToUse)
    {
        if (SawBladeThickness <= 0)
            throw new ArgumentException("Value must be > 0", "sawBladeThickness");

        // Start with the pieces with longest lengths
        var clonedCuts = cutList.OrderByDescending(c => c.Length).ToList();

        var stockListWithInventory = new List<StockListItem>();

        // With no inventory, every bar comes from the part.
        if (stocksInInventory != null)
        {
            stockListWithInventory = stocksInInventory.OrderBy(s => s.Length).ToList();
            // Inventory bars are sorted shortest first so short leftovers are tried before longer
            // ones. Their earlier pieces are wiped, and this changes the caller's objects.
            EnsureInventoryStocksAreCleared(stockListWithInventory);
        }

        var (headCleanup, tailCleanup) = PartSelectionHelpers.GetCleanUpCuts(part, jobDataCache.Model, finishToUse);
        foreach (var cut in clonedCuts)
        {
            // If the cut is longer than the stock length then it can't be cut 
            if (part.Length - (headCleanup + tailCleanup) < cut.Length)
            {
                // One error per cut item, whatever its Quantity.
                cutLengthErrors.Add(new CutLengthError(cut, part.Length, headCleanup, tailCleanup));
                continue;
            }

            // Each unit is placed separately, so the same CutListItem instance can sit on several
            // bars.
            for (int i = 0; i < cut.Quantity; i++)
            {
                // The search uses the same Drop >= Length test as AddCut's guard, so the AddCut
                // below does not throw for a bar returned here.
                var availableStock = FindAStockThatHasAvailableSpaceForThisCut(stockListWithInventory, cut);
                if (availableStock == null)
                {
                    availableStock = new StockListItem(part, finishToUse, headCleanup, tailCleanup);
                    stockListWithInventory.Add(availableStock);
                }

                availableStock.AddCut(cut, SawBladeThickness);
            }
        }
        // Inventory bars that got no cuts are still numbered and returned. OptimizeAll then adds
        // them to stocksToCut, which keeps them from later groups.
        int x = 1;
        foreach (var stock in stockListWithInventory)
        {
            stock.StockNumber = x++;
            stock.StockNumberOf = stockListWithInventory.Count;
            stock.PutCutsInOrder();
        }

        return stockListWithInventory;

    }

    /// <summary>
    /// Returns the first bar in list order that fits: inventory bars shortest first, then new bars
    /// in creation order.
    /// </summary>
    private StockListItem? FindAStockThatHasAvailableSpaceForThisCut(IEnumerable<StockListItem> stocks, CutListItem cut)
    {
        foreach (var stock in stocks)
        {
            if (stock.Drop >= cut.Length)
                return stock;
        }
        return null;
    }
    /// <summary>
    /// Resets each bar's Drop, Waste and Cuts to its clean-up-only state.
    /// </summary>
    private void EnsureInventoryStocksAreCleared(IEnumerable<StockListItem> stocksInInventory)
    { 
        foreach(var stock in stocksInInventory)
        {
            stock.ClearPieces();
        }
    }
}
