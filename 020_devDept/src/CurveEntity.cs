using System.Drawing;
using System.Globalization;
using System.IO;

/// <summary>
/// An IGES curve entity that may be placed by a transformation matrix. Made to be written, the
/// matrix (when one is given) becomes a <see cref="TransformationEntity"/> the curve owns, so it is
/// numbered and written before the curve and the curve's directory entry points at it. Read, the
/// curve is made from its directory entry like any other entity.
/// </summary>
internal abstract class CurveEntity : EntityBase
{
    /// <summary>The transformation matrix the curve is written with, or null.</summary>
    internal double[,] transformMatrix;

    /// <summary>True when the curve owns another entity before its matrix (the matrix is then the second one owned).</summary>
    internal bool ownsEntity;

    /// <summary>The pointer to the curve's parameter data.</summary>
    internal int parameterDataPointer;

    protected CurveEntity(double[,] transform, bool visible, string layer, Color color)
        : base(string.Empty, visible, layer, color)
    {
        transformMatrix = transform;
        if (transform != null)
            OwnedEntities.Add(new TransformationEntity(transform, layer));
    }

    protected CurveEntity(int index, int color, int level, int transformPointer, bool closed, bool visible, int form)
        : base(index, color, level, transformPointer, closed, visible, form)
    {
    }

    /// <summary>Writes the curve's directory entry, two lines, at <paramref name="lineNumber"/>.</summary>
    public virtual void WriteEntity(TextWriter writer, ref int lineNumber)
    {
        WriteDirectoryEntry(writer, parameterDataPointer, 0, 0, 0, 0, 0, lineNumber, 0, 0);
        lineNumber += 2;
    }

    /// <summary>
    /// Writes a directory entry: two lines of eight-column fields, each closed by 'D' and its
    /// sequence number. The type number, level and form are the entity's own; no colour number is given.
    /// </summary>
    internal void WriteDirectoryEntry(TextWriter writer, int parameterPointer, int structure, int lineFont, int view, int transformPointer, int labelDisplay, int sequence, int lineWeight, int parameterLineCount)
    {
        writer.WriteLine(Field(TypeNumber) + Field(parameterPointer) + Field(structure) + Field(lineFont) + Field(level) + Field(view)
            + Field(transformPointer) + Field(labelDisplay) + "00000000" + "D" + sequence.ToString(CultureInfo.InvariantCulture).PadLeft(7));
        writer.WriteLine(Field(TypeNumber) + Field(lineWeight) + Field(0) + Field(parameterLineCount) + Field(FormNumber) + new string(' ', 24)
            + Field(0) + "D" + (sequence + 1).ToString(CultureInfo.InvariantCulture).PadLeft(7));
    }

    private static string Field(int value) => value.ToString(CultureInfo.InvariantCulture).PadLeft(8);
}
