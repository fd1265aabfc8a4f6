/*
 * Contract for a machine-specific exporter: it names its machine, supplies the save-dialog filter
 * and default extension, says whether it is offered and supports left-to-right feed, and writes a
 * list of fabrication programs to one file.
 */
using System.Collections.Generic;

namespace FendeVio.Core.Fabrication;

public interface IFabricationFileWriter
{
    string MachineId { get; }
    string DisplayName { get; }
    string FileDialogFilter { get; }
    string DefaultExtension { get; }
    bool SupportsLeftToRightFeed { get; }
    bool IsOffered { get; }
    FabricationExportResult Write(string filePath, IReadOnlyList<FabricationProgram> programs, FabricationExportContext context);
}
