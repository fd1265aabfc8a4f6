/*
 * Describes one numbered column of a window elevation: its position, width, receptor interruption
 * flags, horizontal members and optional operable window. GetHorizontalRepresentingHead picks
 * which horizontal stands for the head.
 */
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// Represents a narrow column of a window elevation.
    /// </summary>
    public class MetaPanel : MetaColumn
    {
        /// <summary>
        /// Starts Horizontals as an empty list so head lookups work before any horizontals are
        /// added.
        /// </summary>
        public MetaPanel()
        {
            Horizontals = new List<MetaHorizontal>();
        }

        /// <summary>
        /// Panel Number. For entrance panels, 1 is always the jamb/side.
        /// </summary>
        public int Number { get; set; }
        public int PanelNumber => Number;
        /// <summary>
        /// Without an entrance the nullable comparison is false, so the panel is never first.
        /// </summary>
        public override bool IsFirstInEntrance => Entrance?.Command.StartPanel == Number;

        public double Y { get; set; }
        public double Width { get; set; }
        public bool IsFixedWidth { get; set; }
        public bool InterruptSillReceptor { get; set; }
        public bool InterruptHeadReceptor { get; set; }   
        public List<MetaHorizontal> Horizontals { get; set; }
        public MetaOperableWindow? Window { get; set; }

        /// <summary>
        /// Search order is actual head, then one converted from a head, then any head-extrusion
        /// assembly, each taking the first match in list order. Null is returned when nothing
        /// qualifies, including for an empty list.
        /// </summary>
        public MetaHorizontal GetHorizontalRepresentingHead()
        {
            MetaHorizontal? headRep = Horizontals.FirstOrDefault(h => h.IsActualHead);
            headRep ??= Horizontals.FirstOrDefault(h => h.WasConvertedFromHead);
            headRep ??= Horizontals.FirstOrDefault(h => h.Assembly.Type == AssemblyType.HeadExtrusion);

            return headRep!;
        }

    }
}
