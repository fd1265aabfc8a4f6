/*
 * PromptModalRequest carries everything PromptModalDialog and MessageDialog.PromptModal need. Its
 * texts are fixed at construction, while window size, icon, tone and section title stay settable.
 * SharedSystemChangeImpact builds ready-made requests for changes to a shared framing or entrance
 * system. Its string helpers format each elevation as mark plus name and join rows into the
 * CRLF-separated list used as the primary description.
 */
using System;
using System.Collections.Generic;
using ValvoTec.Controls.Icons;

namespace CalvaVex.MVVM.Dialogs
{
    public class PromptModalRequest
    {
        public string Title { get; }
        public string Message { get; }
        public string PrimaryOption { get; }
        public string? PrimaryOptionDescription { get; }
        public string? AlternateOption { get; }
        public string? AlternateOptionDescription { get; }

        /// <summary>
        /// These layout and appearance settings remain writable, so a caller can adjust a
        /// factory-built request before showing it.
        /// </summary>
        public string? SectionTitle { get; set; }
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
        public bool ShowIcon { get; set; }
        public PathIconKind IconKind { get; set; }
        public PromptModalTone Tone { get; set; }
        public int WindowMinWidth { get; set; }
        public int WindowMinHeight { get; set; }

        public PromptModalRequest(
            string title,
            string message,
            string primaryOption,
            string? sectionTitle = null,
            string? primaryOptionDescription = null,
            string? alternateOption = null,
            string? alternateOptionDescription = null,
            int windowWidth = 600,
            int windowHeight = 340,
            bool showIcon = true,
            int windowMinWidth = 300,
            int windowMinHeight = 200,
            PathIconKind iconKind = PathIconKind.Question,
            PromptModalTone tone = PromptModalTone.Attention)
        {
            // Only these three are required. Every other argument may be omitted: the window
            // defaults to 600 by 340 with a 300 by 200 minimum, a Question icon and Attention
            // tone.
            if (title is null) throw new ArgumentNullException(nameof(title));
            if (message is null) throw new ArgumentNullException(nameof(message));
            if (primaryOption is null) throw new ArgumentNullException(nameof(primaryOption));

            Title = title;
            Message = message;
            PrimaryOption = primaryOption;
            PrimaryOptionDescription = primaryOptionDescription;
            AlternateOption = alternateOption;
            AlternateOptionDescription = alternateOptionDescription;
            SectionTitle = sectionTitle;
            WindowWidth = windowWidth;
            WindowHeight = windowHeight;
            ShowIcon = showIcon;
            WindowMinWidth = windowMinWidth;
            WindowMinHeight = windowMinHeight;
            IconKind = iconKind;
            Tone = tone;
        }
    }

    /// <summary>
    /// Builders for pending shared-system decision modals.
    /// Pure presentation-parameter factories; call sites own message and option capture.
    /// </summary>
    public static class SharedSystemChangeImpact
    {
        public const int ListedItemLimit = 5;

        public static PromptModalRequest ForFramingSystem(
            string elevationsList,
            string? currentMark = null,
            string? currentName = null)
        {
            var identity = FormatElevationIdentity(currentMark, currentName);
            // When both mark and name are null or blank, the identity is empty. The request then
            // has no alternate option, so the dialog hides the alternate button and offers only
            // update-all and Cancel.
            var hasFork = !string.IsNullOrEmpty(identity);

            return new PromptModalRequest(
                title: "Apply this change to all elevations?",
                message: "This framing system is shared. Updating it keeps every elevation that uses it in sync — that is usually what you want.",
                primaryOption: "Update all elevations",
                sectionTitle: "Elevations that will be updated",
                primaryOptionDescription: elevationsList,
                alternateOption: hasFork ? "This elevation only" : null,
                alternateOptionDescription: hasFork ? FormatForkDescription(identity) : null,
                windowWidth: 600,
                windowMinHeight: 200,
                iconKind: PathIconKind.ExclamationSquare,
                tone: PromptModalTone.Info);
        }

        public static PromptModalRequest ForEntranceSystem(
            int totalEntranceCount,
            string elevationsList,
            string currentMark,
            string? currentName = null)
        {
            // A count of 1 gives "used by 1 entrance", and 3 gives "used by 3 entrances".
            var entranceWord = totalEntranceCount == 1 ? "entrance" : "entrances";
            var identity = FormatElevationIdentity(currentMark, currentName);

            // Unlike the framing-system request, this one always offers the alternate option, even
            // when the identity is empty.
            return new PromptModalRequest(
                title: "Apply this change to all entrances?",
                message: $"This entrance system is used by {totalEntranceCount} {entranceWord} in the job. " +
                         "Updating it keeps them in sync — that is usually what you want.",
                primaryOption: "Update all entrances",
                sectionTitle: "Elevations that will be updated",
                primaryOptionDescription: elevationsList,
                alternateOption: "This entrance only",
                alternateOptionDescription: FormatForkDescription(identity),
                windowWidth: 600,
                windowMinHeight: 200,
                iconKind: PathIconKind.ExclamationSquare,
                tone: PromptModalTone.Info);
        }

        public static PromptModalRequest ForApplyFramingSystem(
            string newSystemDescription,
            string elevationsList)
        {
            return new PromptModalRequest(
                title: "Change framing system?",
                message: "These elevations will use:\r\n" + newSystemDescription,
                primaryOption: "Apply",
                sectionTitle: "Selected elevations",
                primaryOptionDescription: elevationsList,
                alternateOption: null,
                alternateOptionDescription: null,
                windowWidth: 600,
                windowMinHeight: 200,
                iconKind: PathIconKind.QuestionSquare,
                tone: PromptModalTone.Info);
        }

        /// <summary>
        /// Mark-first identity for list rows: "F3 (Typical)" or just "F3" when name is absent.
        /// </summary>
        public static string FormatElevationIdentity(string? mark, string? name)
        {
            // Both parts are trimmed, and a null part becomes empty. For example, mark " F3 " with
            // name "Typical" gives "F3 (Typical)".
            var markText = mark?.Trim() ?? string.Empty;
            var nameText = name?.Trim() ?? string.Empty;

            // When the name is empty or exactly equals the mark, only the mark is returned. That
            // result is empty when both parts are empty.
            if (string.IsNullOrEmpty(nameText) || string.Equals(markText, nameText, StringComparison.Ordinal))
            {
                return markText;
            }

            // With no mark, the name alone stands, so mark null with name "Lobby" gives "Lobby".
            if (string.IsNullOrEmpty(markText))
            {
                return nameText;
            }

            return markText + " (" + nameText + ")";
        }

        /// <summary>
        /// Preferred elevation-list copy for apply-system confirmation modals.
        /// Caller supplies rows in display order; this helper applies formatting and limits.
        /// </summary>
        public static string JoinElevationIdentities(
            IEnumerable<(string? Mark, string? Name)> elevations,
            int extraCount = 0)
        {
            var lines = new List<string>();
            foreach (var elevation in elevations)
            {
                var identity = FormatElevationIdentity(elevation.Mark, elevation.Name);
                // Rows whose identity formats to empty are dropped, so they leave no blank lines.
                if (!string.IsNullOrEmpty(identity))
                {
                    lines.Add(identity);
                }
            }

            var list = string.Join("\r\n", lines);
            // Rows F1 and (F2, Typical) with extraCount 3 give "F1", "F2 (Typical)" and "+3 more."
            // on separate lines. With no usable rows, only "+3 more." remains.
            if (extraCount > 0)
            {
                if (list.Length > 0) list += "\r\n";
                list += $"+{extraCount} more.";
            }

            return list;
        }

        private static string FormatForkDescription(string identity)
        {
            return "Creates a new copy of this system for:\r\n" + identity + "\r\nOther elevations keep the original.";
        }
    }
}
