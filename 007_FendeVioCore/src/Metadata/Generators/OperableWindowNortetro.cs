/*
 * Marks the lites named by operable-window commands and builds operable-window metadata for them.
 * DetermineOperableWindows looks up each command's template in the job and matches lites by
 * location label. For standard-panel templates it creates a StandardPanelOperableWindow, lets it
 * fill in its own metadata from the elevation metadata, job, error logger and glass-type names,
 * and adds it to OperableWindows.
 */
using FendeVio.Core.Infrastructure;
using FendeVio.Models;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata.Generators
{
    public class OperableWindowNortetro
    {
        private ElevationMetadata _metadata;
        private Elevation _elevation;
        private FramingSystem _framingSystem;
        private SharedNortetro _sharedNortetro;
        private Job _job;
        private readonly IErrorLogger _errorLogger;
        private readonly CancellationToken _cancellationToken;

        public OperableWindowNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, Job job, IErrorLogger errorLogger, CancellationToken cancellationToken)
        {
            _elevation = elevation;
            _metadata = metadata;
            _framingSystem = framingSystem;
            _sharedNortetro = new SharedNortetro();
            _job = job;
            _errorLogger = errorLogger;
            _cancellationToken = cancellationToken;
        }

        public void DetermineOperableWindows()
        {
            var operableWindowCommands = _elevation.Commands.OfType<OperableWindowCommand>().ToList();
            // ToDictionary throws if two glass types share an Id. The Id-to-name map is built once
            // and passed to every window.
            var glassTypes = _job.GetGlassTypes().ToDictionary(gt => gt.Id, gt => gt.GlassTypeName);
            foreach (var command in operableWindowCommands)
            {
                OperableWindowTemplate? operableWindowTemplate = _job.OperableWindowTemplates.FirstOrDefault(t => t.Id == command.OperableWindowTemplateId);
                // Commands whose template Id matches no template in the job are skipped silently,
                // leaving their lites unmarked.
                if (operableWindowTemplate is null )
                    continue;
                
                var affectedLites = _metadata.Lites.Where(l => l.LocationLabel != null && command.GlassLocationLabels.Contains(l.LocationLabel));
                // Door-leaf and irregular lites are excluded, and lites with a null label never
                // match.
                foreach (var affectedLite in affectedLites.Where(l => !l.IsDoorLeafLite && !l.IsIrregular))
                {
                    // The flag is set before the template type is checked, so a lite is marked
                    // operable even when its template is not a StandardPanelWindowTemplate and no
                    // window object is created for it.
                    affectedLite.IsOperableWindow = true;

                    if (operableWindowTemplate is StandardPanelWindowTemplate)
                    {
                        var opWindow = new StandardPanelOperableWindow(command, affectedLite, operableWindowTemplate);
                        opWindow.DefineMetadata(_metadata, _job, _errorLogger, glassTypes);
                        _metadata.OperableWindows.Add(opWindow);
                    }
                }
            }
        }
    }
}
