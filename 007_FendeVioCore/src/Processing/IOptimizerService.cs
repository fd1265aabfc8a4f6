/*
 * Contract for turning cut lists into stock lists, either across all parts or for one part in a
 * labor pass, with saw blade thickness held as settable state; also declares where misc parts come
 * from.
 */
using System.Collections.Generic;
using FendeVio.Models;

namespace FendeVio.Core.Processing;

public interface IOptimizerService
{
    List<StockListItem> OptimizeAll(
        IEnumerable<CutListItem> cutList,
        IEnumerable<StockListItem> allStocksInInventory,
        Dictionary<string, Part> jobPartsByPartNumber,
        JobDataCache jobDataCache);

    // Labor optimization pass for a single part.
    List<StockListItem> OptimizeForLabor(
        List<CutListItem> cutList,
        Part part,
        IEnumerable<StockListItem> stocksInInventory,
        List<CutLengthError> cutLengthErrors,
        JobDataCache jobDataCache,
        Finish finishToUse);

    /// <summary>
    /// Settable on the service rather than passed with each call.
    /// </summary>
    double SawBladeThickness { get; set; }
}

/// <summary>
/// Origin of a misc part: generated, added by hand, or taken from inventory.
/// </summary>
public enum MiscPartSource
{
    Generated,
    ManuallyAdded,
    Inventory
}
