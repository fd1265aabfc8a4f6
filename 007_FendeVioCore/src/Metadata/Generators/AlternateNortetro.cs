/*
 * Marks elevation assemblies as alternated from the elevation's UpdateAssembly commands. Each
 * command is matched against the metadata by parent command id, plus column number for horizontals
 * and verticals or assembly type for MMS and MMST. The first match gets IsAlternated set, but a
 * door-jamb vertical outside a subframe gets an elevation error instead. The metadata is changed
 * in place, so it must already hold its panels and verticals.
 */
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Methods that correlate commands, assemblies, and items across
    /// the elevation metadata processing pipeline.
    /// </summary>
    public class AlternateNortetro
    {
        private readonly ElevationMetadata _metadata;
        private readonly Elevation _elevation;        

        /// <summary>
        /// Only stores both references; AlternateElements reads commands from the elevation and
        /// writes flags and errors into the metadata.
        /// </summary>
        public AlternateNortetro(Elevation elevation, ElevationMetadata metadata)
        {
            _elevation = elevation;
            _metadata = metadata;
        }

        /// <summary>
        /// Commands whose type fits none of the three groups are passed over, and a command with no
        /// matching assembly changes nothing and raises no error.
        /// </summary>
        public void AlternateElements()
        {
            // Correlate UpdateAssembly commands w/ the assemblies & items to which they apply
            foreach (UpdateAssemblyCommand updateAssemblyCommand in _elevation.Commands.OfType<UpdateAssemblyCommand>())
            {                
                // Correlate HORZ & HORZ2 commands
                if (updateAssemblyCommand.Type == AssemblyType.HORZ ||
                    updateAssemblyCommand.Type == AssemblyType.HORZ205 ||
                    updateAssemblyCommand.Type == AssemblyType.HORZ235 ||
                    updateAssemblyCommand.Type == AssemblyType.HORZD ||
                    updateAssemblyCommand.Type == AssemblyType.HORZRC)
                {
                    // Horizontals from all panels are matched on the panel they start in, so one
                    // with no start panel never matches; only the first hit is flagged.
                    var correlatedAssembly = _metadata.Panels.SelectMany(p => p.Horizontals).FirstOrDefault(h =>
                        h.ParentCommandId == updateAssemblyCommand.ParentCommandId &&
                        h.StartPanel?.Number == updateAssemblyCommand.MetaColumnNumber);

                    if (correlatedAssembly != null)
                    {
                        correlatedAssembly.IsAlternated = true;
                    }
                }

                // Correlate VERT, VERTT, & VERTB commands
                else if (updateAssemblyCommand.Type == AssemblyType.VERT ||
                    updateAssemblyCommand.Type == AssemblyType.VERTB ||
                    updateAssemblyCommand.Type == AssemblyType.VERTT)
                {
                    // The column number is compared with the vertical's own number, not with a
                    // panel.
                    var correlatedAssembly = _metadata.Verticals.FirstOrDefault(v =>
                        v.ParentCommandId == updateAssemblyCommand.ParentCommandId &&
                        v.VerticalNumber == updateAssemblyCommand.MetaColumnNumber);

                    if (correlatedAssembly != null)
                    {
                        // A jamb with no entrance counts as outside a subframe, since null !=
                        // true, so it is rejected like any non-subframe jamb.
                        if (correlatedAssembly.IsDoorJamb && correlatedAssembly.Entrance?.IsSubframe != true)
                        {
                            // If a vertical is used as a door jamb, we cannot alternate it.
                            // This would result in a misaligned door frame.
                            _metadata.AddElevationError(_elevation.Id, "ALT-CMD-02", ErrorSeverity.Error, correlatedAssembly.VerticalNumber);
                        }
                        else
                        {
                            correlatedAssembly.IsAlternated = true;
                        }
                    }
                }

                // Correlate MMS & MMST commands
                else if (updateAssemblyCommand.Type == AssemblyType.MMST ||
                    updateAssemblyCommand.Type == AssemblyType.MMS)
                {
                    // Matching is on assembly type, not column number, so with several MMS
                    // verticals under one parent command only the first in list order is flagged.
                    var correlatedAssembly = _metadata.Verticals.FirstOrDefault(v =>
                        v.ParentCommandId == updateAssemblyCommand.ParentCommandId &&
                        v.Assembly.Type == updateAssemblyCommand.Type);

                    if (correlatedAssembly != null)
                    {
                        correlatedAssembly.IsAlternated = true;
                    }
                }
            }
        }
    }
}
