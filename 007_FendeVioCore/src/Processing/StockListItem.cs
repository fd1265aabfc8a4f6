using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;
using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// One stock bar with its cuts. Length = Waste + Used + Drop at all times.
    /// </summary>
    public class StockListItem
    {
        public string State { get; set; } = "Unmodified";

        public StockListItem()
        {
            _pieces = new List<CutListItem>();
            _cutPiecesCacheValid = false;
        }
        /// <summary>
        /// This constructor keeps the given length as it is and sets Waste to 0, even when trims
        /// are given, and no finish or cost is set.
        /// </summary>
        public StockListItem(string partNumber, double length = 288, double headCleanup = 0.0, double tailCleanup = 0.0)
        {
            this.Length = length;
            this.HeadCleanup = headCleanup;
            this.TailCleanup = tailCleanup;
            this.Drop = length - headCleanup - tailCleanup;
            PartNumber = partNumber;

            _pieces = new List<CutListItem>();
            _cutPiecesCacheValid = false;
        }

        // DEFAULT_STOCK_LENGTH is the fallback when a Part has no length defined.
        private const double DEFAULT_STOCK_LENGTH = 288.0;

        // Cache for the CutPieces property to avoid repeated string concatenation and LINQ operations
        private string? _cutPiecesCache;
        private bool _cutPiecesCacheValid;

        /// <summary>
        /// Initializes a new StockListItem from a said Part which contains information about the various part pieces.
        /// It is used to say we cut a new piece from stock. 
        /// </summary>
        /// <param name="part"></param>
        /// <param name="finish"></param>
        /// <param name="headCleanup"></param>
        /// <param name="tailCleanup"></param>
        /// <exception cref="ArgumentException"></exception>
        public StockListItem(Part part, Finish finish, double headCleanup, double tailCleanup)
        {

            if (headCleanup < 0.0)
                throw new ArgumentException($"{nameof(headCleanup)} must be greater than 0");

            if (tailCleanup < 0.0)
                throw new ArgumentException($"{nameof(tailCleanup)} must be greater than 0");

            this.FinishId = finish?.Id;
            this.FinishName = finish?.Name;
            this.PartNumber = part.PartNumber;
            if (finish?.Id != null)
            {
                var pricedFinish = PartSelectionHelpers.ResolvePricedFinish(part, finish);
                if (!pricedFinish.Price.HasValue)
                    throw new System.InvalidOperationException($"Part '{part.PartNumber}' has no price for finish '{finish.Name}'.");
                this.Cost = pricedFinish.Price.Value;
            }
            else
            {
                this.Cost = 0.0M; // rare and not able to get a price for this part
            }
            

            this.Multiplier = part.Multiplier;
            // A part length of 0 falls back to 288.
            this.Length = part.Length != 0 ? part.Length : DEFAULT_STOCK_LENGTH;
            this.Drop = this.Length;
            this.Description = part.Description;
            this.Weight = part.Weight;
            _pieces = new List<CutListItem>();
            _cutPiecesCacheValid = false;
            this.HeadCleanup = headCleanup;
            this.TailCleanup = tailCleanup;

            // The trims count as waste from the start, so Drop is the length that can actually be
            // cut.
            this.Waste = headCleanup + tailCleanup;
            this.Drop -= this.Waste;

            // The head trim needs its own saw cut. The tail trim cut is counted in AddCut once the
            // bar runs out.
            if (headCleanup > 0.0)
                this.Cuts += 1;

        }

        public string? Id { get; set; }

        /// <summary>
        /// The name of the finish this stock is cut in.
        /// Null when no finish is specified.
        /// </summary>
        public string? FinishName { get; set; }
        public string? FinishId { get; set; }

        public string? PartNumber { get; set; }
        public string? Description { get; set; }

        [JsonIgnore]
        public double Drop { get; private set; } // amount that is unused

        public double Waste { get; private set; }


        public bool IsInventoryItem { get; set; }

        [JsonIgnore]
        private List<CutListItem> _pieces { get; set; }

        public IReadOnlyList<CutListItem> Pieces => _pieces;

        public double Weight { get; set; }

        public int StockNumber { get; set; }
        public int StockNumberOf { get; set; }

        [JsonIgnore]
        public double Yield { get { return Math.Round((Used + Waste) / this.Length * 100, 3); } }

        public decimal Cost { get; set; }

        public float Multiplier { get; set; }

        public int Cuts { get; set; }

        /// <summary>
        /// Gets the cached or freshly computed cut pieces string.
        /// OPTIMIZATION: This property is computed lazily on first access and cached for subsequent accesses.
        /// Cache is invalidated whenever pieces are added/removed/reordered.
        /// </summary>
        public string CutPieces
        {
            get
            {
                if (!_cutPiecesCacheValid)
                {
                    _cutPiecesCache = ComputeCutPieces();
                    _cutPiecesCacheValid = true;
                }
                // Format is "head* [cut] [cut] (drop) tail*"; the trims and a drop of 0 are left
                // out.
                return _cutPiecesCache ?? "";
            }
        }

        /// <summary>
        /// Computes the cut pieces string representation.
        /// OPTIMIZATION: This method builds the string once and caches it via CutPieces property.
        /// </summary>
        private string ComputeCutPieces()
        {
            var parts = new System.Collections.Generic.List<string>();

            if (HeadCleanup > 0)
                parts.Add($"{HeadCleanup}*");

            foreach (var cut in Pieces)
                parts.Add($"[{cut.Length}]");

            if (Drop > 0)
                parts.Add($"({Drop})");

            if (TailCleanup > 0)
                parts.Add($"{TailCleanup}*");

            return string.Join(" ", parts);
        }

        public double Length { get; }
        public double HeadCleanup { get; }
        public double TailCleanup { get; }

        private bool _isAddedByUser;
        public bool IsAddedByUser
        {
            get => _isAddedByUser;
            set
            {
                _isAddedByUser = value;
                // Setting this to false does not change State back.
                if (value)
                    State = "Added By User";
            }
        }

        private bool _isModified;
        public bool IsModified
        {
            get => _isModified;
            set
            {
                _isModified = value;
                State = value ? "Modified" : "Unmodified";
            }
        }

        [JsonIgnore]
        public double Used { get => Length - Waste - Drop; }

        public StockListItem DeepCopy()
        {
            // The copy gets its own pieces list, so a cut added to one does not show up in the
            // other; the piece objects themselves are shared.
            var copy = (StockListItem)this.MemberwiseClone();
            copy._pieces = new List<CutListItem>(_pieces);
            return copy;
        }

        public void AddCut(CutListItem cut, double sawBladeThickness)
        {
            // The blade width is not part of this test, so a cut that fills exactly what is left
            // is allowed.
            if (cut.Length > Drop)
                throw new InvalidOperationException("Not enough unused length to add this piece to the stock.");

            // CutNumber is the order pieces were added in until the cuts are put back in order.
            cut.CutNumber = Pieces.Count + 1;
            _pieces.Add(cut);

            // OPTIMIZATION: Invalidate the CutPieces cache.
            _cutPiecesCacheValid = false;

            //Deduct the part we used
            Drop -= cut.Length;

            //Is there any length left on the stock after this piece?
            //If so, the blade takes its kerf out of what is left.
            if (Drop > 0)
            {

                // Take the minimum of the blade thickness and the available length
                // this is to account for parts that won't accomodate the full thickness of the blade on the first cut
                var availableForaCut = Math.Min(sawBladeThickness, Drop);
                // Kerf is at most what is left. For example, 0.05 left with a 0.125 blade takes
                // only 0.05, so Drop never goes below 0.
                Drop -= availableForaCut;
                Waste += availableForaCut;
                Cuts++;
            }
            else if (Drop == 0 && TailCleanup > 0)
            {
                //Nothing is left, but the tail clean-up still needs a cut of its own
                Cuts++;
            }
        }

        public void PutCutsInOrder()
        {
            // Sorting replaces the list and the cut numbers are reset from 1, so any earlier
            // CutNumber is lost.
            _pieces = Pieces.OrderBy(c => c.Length).ToList();

            // OPTIMIZATION: Invalidate cache since pieces were reordered.
            _cutPiecesCacheValid = false;

            //Reset cut numbers to account for sort by length
            for (int i = 1; i <= Pieces.Count; i++)
                Pieces[i - 1].CutNumber = i;

        }

        public void PutCutsInOrderLongestToShortest()
        {
            _pieces = Pieces.OrderByDescending(c => c.Length).ToList();

            // OPTIMIZATION: Invalidate cache since pieces were reordered.
            _cutPiecesCacheValid = false;

            //Reset cut numbers to account for sort by length
            for (int i = 1; i <= Pieces.Count; i++)
                Pieces[i - 1].CutNumber = i;

        }


        public void ClearPieces()
        {
            // Puts the bar back to its state just after construction: trim waste only, full drop
            // and the head cut count.
            Waste = HeadCleanup + TailCleanup;
            Drop = Length - Waste;
            _pieces.Clear();

            // OPTIMIZATION: Invalidate the CutPieces cache.
            _cutPiecesCacheValid = false;

            // Re-count cleanup cuts as cut lines on the stock.
            Cuts = HeadCleanup > 0 ? 1 : 0;
        }
    }
}
