using System;
using System.Linq;
using Microsoft.Extensions.Logging;
using FendeVio.Core.Util;
using FendeVio.Log;
using FendeVio.Models;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    /// <summary>The horizontals of every panel: the candidates for a merge's boundaries.</summary>
    private IEnumerable<MetaHorizontal> AllTopHorizontals => _metadata.Panels.SelectMany(p => p.Horizontals);

    /// <summary>
    /// Merges two horizontals into one, returns true if merge was successful, otherwise false
    /// </summary>
    private bool MergeHorizontals(
        PanelCommand command,
        MetaHorizontal fromMetaHorizontal, 
        MetaHorizontal toMetaHorizontal, 
        bool isMergeToHead,
        Call3DmodToLowLevelHandlers? lowLevel)
    {
        // A null target is a caller error rather than a failed match, so it throws instead of
        // returning false and letting the next candidate be tried.
        if (toMetaHorizontal == null)
        {
            throw new InvalidOperationException($"Merge P{command.FromPanel}-P{command.ToPanel}: toMetaHorizontal is null");
        }

        Logger.Log(LogEnum.Loading, () => $"Merge P{command.FromPanel}-P{command.ToPanel}: MATCHED top-boundary " +
                       $"toGroupId={toMetaHorizontal.HorizontalGroupId} toLineRole={toMetaHorizontal.LineRole} " +
                       $"fromY={fromMetaHorizontal.Y:F2} toY={toMetaHorizontal.Y:F2} isMergeToHead={isMergeToHead} " +
                       $"fromRaked={fromMetaHorizontal.IsRaked} toRaked={toMetaHorizontal.IsRaked}");
        
        // General validation across all merge types: after merge, the top boundary must be
        // a line that belongs to a horizontal and is not raked, and the bottom boundary must
        // either be the source bottom horizontal Y, or a raked line (used by sill fallback).
        if (toMetaHorizontal.IsRaked 
            || !MathEx.AreApproximatelySame(toMetaHorizontal.Y, fromMetaHorizontal.Y))
        {
            // Only the raked case is logged; a Y mismatch alone returns false silently.
            if (toMetaHorizontal.IsRaked)
            {
                Logger.Log(LogEnum.Loading, () => $"Merge P{command.FromPanel}-P{command.ToPanel}: INVALID top boundary " +
                               $"fromY={toMetaHorizontal.Y:F2} isMergeToHead={isMergeToHead} fromRaked={toMetaHorizontal.IsRaked}");
            }

            return false; // inverse order (will try next candidate or default to full merge)
        }

        // Candidates come from AllTopHorizontals but are matched against the source Y, so the
        // bottom boundary check is keyed on the from-horizontal's height.
        var allToHorizontalsAtY = AllTopHorizontals.Where(h => MathEx.AreApproximatelySame(h.Y, fromMetaHorizontal.Y));
        // A non-raked horizontal at that Y is preferred; raked ones are only considered when none
        // exists.
        var toPanelBottomHorizontal = allToHorizontalsAtY.FirstOrDefault(h => !h.IsRaked);
        bool toPanelSillIsRaked = false;
        if (toPanelBottomHorizontal == null)
        {
            // Fallback: toPanel sill is raked. Allow merge if toPanel sill exists at fromY (raked).
            toPanelBottomHorizontal = allToHorizontalsAtY.FirstOrDefault();
            // Set before logging so the message reports the fallback path even when no horizontal
            // was found.
            toPanelSillIsRaked = true;
            Logger.Log(LogEnum.Loading, () => $"Merge P{command.FromPanel}-P{command.ToPanel}: raked sill fallback " +
                           $"fromY={fromMetaHorizontal.Y:F2} fromRaked={fromMetaHorizontal.IsRaked} toPanelRaked={toPanelSillIsRaked} " +
                           $"matched={toPanelBottomHorizontal != null}");
        }

        // With no horizontal at fromY, the merge is still allowed when the source itself is raked.
        if (toPanelBottomHorizontal == null && !fromMetaHorizontal.IsRaked)
        {
            Logger.Log(LogEnum.Loading, () => $"Merge P{command.FromPanel}-P{command.ToPanel}: INVALID bottom boundary " +
                           $"fromY={fromMetaHorizontal.Y:F2} fromRaked={fromMetaHorizontal.IsRaked}");

            return false; // inverse order
        }
             
        // Returning true only signals that both boundaries passed; nothing in this method changes
        // either horizontal.
        return true;
    }
}
