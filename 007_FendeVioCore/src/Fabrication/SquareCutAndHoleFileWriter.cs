namespace FendeVio.Core.Fabrication;

/// <summary>
/// A <see cref="IFabricationFileWriter"/> for a machine that cuts straight ends and bores round holes.
///
/// It holds the scaffold every such machine would otherwise repeat — turning a program list into
/// accepted and skipped members, and returning the result with a reason per skipped member.
/// </summary>
public abstract class SquareCutAndHoleFileWriter : IFabricationFileWriter
{
    /// <inheritdoc />
    public abstract string MachineId { get; }

    /// <inheritdoc />
    public abstract string DisplayName { get; }

    /// <inheritdoc />
    public abstract string FileDialogFilter { get; }

    /// <inheritdoc />
    public abstract string DefaultExtension { get; }

    /// <summary>
    /// Whether this machine's dialect has been confirmed against a known-good sample file.
    /// </summary>
    public abstract bool IsMeasured { get; }

    /// <summary>Writes members already known to be rectangular cut-and-hole pieces.</summary>
    protected abstract void WriteMeasured(
        string filePath,
        SquareCutAndHoleSelection.Selection selection,
        FabricationExportContext context);

    /// <summary>
    /// Whether the writer can use a left-to-right feed direction when it lays the member onto the machine.
    /// </summary>
    public virtual bool SupportsLeftToRightFeed => false;

    /// <inheritdoc />
    public bool IsOffered => IsMeasured;

    /// <inheritdoc />
    public virtual FabricationExportResult Write(
        string filePath,
        IReadOnlyList<FabricationProgram> programs,
        FabricationExportContext context)
    {
        // An unmeasured writer is never offered (IsOffered mirrors IsMeasured), so reaching here
        // is a caller error.
        if (!IsMeasured)
        {
            throw new InvalidOperationException(
                DisplayName + " needs a known-good sample file before it can write a machine dialect.");
        }

        var selection = SquareCutAndHoleSelection.Select(programs);
        // With no bar to write, no file is written, yet the skip reasons are still returned.
        if (selection.Bars.Count == 0)
        {
            return FabricationExportResult.FromSelection(selection);
        }

        // Only bars that passed selection reach the dialect writer; skipped members are reported,
        // not written.
        WriteMeasured(filePath, selection, context);
        return FabricationExportResult.FromSelection(selection);
    }
}
