/*
 * Marks metadata elements as excluded according to the elevation's exclude commands, matching on
 * each command's Type string. A vertical or horizontal command flags only the first match. A
 * receptor command flags every head and sill receptor run at approximately the command's X and Y.
 * A command with any other Type, or with no match, changes nothing.
 */
using FendeVio.Core.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Commands;




namespace FendeVio.Core.Metadata.Generators
{
    public class ExcludeNortetro
    {
        ElevationMetadata _metadata;
        Elevation _elevation;
        FramingSystem _framingSystem;


        public ExcludeNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata)
        {
            _elevation = elevation;
            _metadata = metadata;
            _framingSystem = framingSystem;
        }

        public void ExcludeElements()
        {
            var excludeCommands = _elevation.Commands.OfType<ExcludeCommand>();
            foreach (ExcludeCommand ec in excludeCommands)
            {
                if (ec.Type == "MetaVertical")
                {
                    MetaVertical exclusionVertical = _metadata.Verticals.FirstOrDefault(v => v.ParentCommandId == ec.ParentCommandId && v.VerticalNumber == ec.Number);

                    if (exclusionVertical != null)
                    {
                        exclusionVertical.IsExcluded = true;
                    }
                }
                else if (ec.Type == "MetaHorizontal")
                {
                    // Horizontals are searched across all panels and matched by parent command id
                    // and by the number of their start panel.
                    MetaHorizontal exclusionHorizontal = _metadata.Panels.SelectMany(p => p.Horizontals).FirstOrDefault(h => h.ParentCommandId == ec.ParentCommandId && h.StartPanel?.Number == ec.Number);

                    if (exclusionHorizontal != null)
                    {
                        exclusionHorizontal.IsExcluded = true;
                    }
                }
                else if (ec.Type == "MetaReceptor")
                {
                    // A missing head or sill receptor gives null here. The null is replaced by an
                    // empty array below, so that loop runs zero times.
                    IEnumerable<ReceptorRun> headReceptorRuns = _metadata.HeadReceptor?.ReceptorRuns.Where(r => r.X.AreApproximatelySame(ec.X) && r.Y.AreApproximatelySame(ec.Y));
                    IEnumerable<ReceptorRun> sillReceptorRuns = _metadata.SillReceptor?.ReceptorRuns.Where(r => r.X.AreApproximatelySame(ec.X) && r.Y.AreApproximatelySame(ec.Y));

                    foreach (ReceptorRun run in headReceptorRuns ?? Array.Empty<ReceptorRun>())
                    {
                        run.IsExcluded = true;
                    }

                    foreach (ReceptorRun run in sillReceptorRuns ?? Array.Empty<ReceptorRun>())
                    {
                        run.IsExcluded = true;
                    }
                }
            }
        }



    }
}
