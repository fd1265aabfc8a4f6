/// <summary>
/// Something that writes itself into the file while the writer exports its face groups.
/// </summary>
internal abstract class ExportHook
{
    internal abstract void Write(StepGeometryWriter writer);
}
