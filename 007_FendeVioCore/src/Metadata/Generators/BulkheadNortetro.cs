/*
 * Copies settings from the elevation's bulkhead commands onto panel metadata, then derives each
 * vertical's bulkhead from the panels beside it. Commands are applied in order, so a later command
 * overwrites an earlier one on the same panel. The vertical pass reads only panel values, so it
 * must come second.
 */
using FendeVio.Core.Util;
using System;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Commands;


namespace FendeVio.Core.Metadata.Generators
{
    public class BulkheadNortetro
    {
        private readonly ElevationMetadata _metadata;
        private readonly Elevation _elevation;
        /// <summary>
        /// Passed to RoundTo32nd whenever a height is written, so the rounding follows the unit
        /// system the caller chose.
        /// </summary>
        private Boolean isMetric = false;

        public BulkheadNortetro(Elevation elevation, ElevationMetadata metadata, bool isMetric)
        {
            _elevation = elevation;
            _metadata = metadata;
            this.isMetric = isMetric;
        }
        internal void DefineBulkheadMetadata()
        {
            foreach (var bulkhead in _elevation.Commands.OfType<BulkheadCommand>())
            {
                if (bulkhead.IsNotInDrawing)
                {
                    continue;
                }
                // A nonzero StartPanel selects the 1-based range StartPanel..EndPanel, so 2..4
                // becomes indices 1, 2 and 3. If EndPanel is below StartPanel, the loop runs zero
                // times. Only a StartPanel of 0 falls back to PanelList.
                if (bulkhead.StartPanel != 0)
                {
                    for (int index = bulkhead.StartPanel - 1; index <= bulkhead.EndPanel - 1; index++)
                    {
                        ApplyBulkhead(index, bulkhead);
                    }
                }
                else if (bulkhead.PanelList != null)
                {
                    foreach (int panelNumber in bulkhead.PanelList)
                    {
                        // PanelList numbers are 1-based too, so each is shifted down by one before
                        // ApplyBulkhead checks its bounds.
                        ApplyBulkhead(panelNumber - 1, bulkhead);
                    }
                }
            }

            // Runs to Panels.Count inclusive, so it expects one more vertical than there are
            // panels. The first and last verticals copy their single neighbour.
            for (int verticalIndex = 0; verticalIndex <= _metadata.Panels.Count; verticalIndex++)
            {
                if (verticalIndex == 0)
                {
                    _metadata.Verticals[verticalIndex].BulkheadHeight = _metadata.Panels[verticalIndex].BulkheadHeight;
                    _metadata.Verticals[verticalIndex].BulkheadInfill = _metadata.Panels[verticalIndex].BulkheadInfill;
                    continue;
                }
                if (verticalIndex == _metadata.Verticals.Count - 1)
                {
                    _metadata.Verticals[verticalIndex].BulkheadHeight = _metadata.Panels[verticalIndex - 1].BulkheadHeight;
                    _metadata.Verticals[verticalIndex].BulkheadInfill = _metadata.Panels[verticalIndex - 1].BulkheadInfill;
                    continue;
                }

                var leftPanel = _metadata.Panels[verticalIndex - 1];
                var rightPanel = _metadata.Panels[verticalIndex];
                // An inner vertical takes the lower of its neighbours' heights, so 12 on the left
                // and 8 on the right gives 8.
                _metadata.Verticals[verticalIndex].BulkheadHeight = Math.Min(leftPanel.BulkheadHeight, rightPanel.BulkheadHeight);
                _metadata.Verticals[verticalIndex].BulkheadInfill = InheritInfill(leftPanel.BulkheadInfill, rightPanel.BulkheadInfill);
            }
        }

        private void ApplyBulkhead(int panelIndex, BulkheadCommand bulkheadCommand)
        {
            // Out-of-range indices from the command range or PanelList are ignored, not thrown.
            // Panels that belong to an entrance keep the bulkhead they already had.
            if (panelIndex < 0 || panelIndex >= _elevation.NumberOfPanels)
            {
                return;
            }
            if (panelIndex >= _metadata.Panels.Count)
            {
                return;
            }
            if (_metadata.Panels[panelIndex].IsPartOfEntrance)
            {
                return;
            }

            _metadata.Panels[panelIndex].BulkheadHeight = bulkheadCommand.BulkheadHeight.RoundTo32nd(isMetric);
            _metadata.Panels[panelIndex].BulkheadInfill = bulkheadCommand.Fill;
        }

        /// <summary>
        /// Equal fills pass through, and an Unassigned left side yields to the right. In any other
        /// mix the left fill wins, even when the right side is Unassigned.
        /// </summary>
        private static PanelInfill InheritInfill(PanelInfill left, PanelInfill right)
        {
            if (left == right)
            {
                return left;
            }
            if (left == PanelInfill.Unassigned)
            {
                return right;
            }
            return left;
        }
    }
}
