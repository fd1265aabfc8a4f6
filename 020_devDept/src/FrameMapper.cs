using System;
using System.Collections.Generic;
using StepTranslator;

/// <summary>
/// A vector: a direction (its first reference, read from the file) and a magnitude (its number),
/// or made from a magnitude and a direction to be written.
/// </summary>
internal sealed class FrameMapper : EntryBase
{
    internal TextureItem Direction;

    internal double Magnitude;

    private double[] components;

    private int directionId = -1;

    internal FrameMapper(ref double magnitude, ref double[] direction)
    {
        Magnitude = magnitude;
        components = direction;
        Finished = true;
        Stage = ParseState.Resolved;
    }

    internal FrameMapper(int id, string name, string text, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(id, name, text, entries, ref position, flag)
    {
        ResolveReferences(entries, flag);
    }

    /// <summary>The direction's components (the ones given, or those of the direction read).</summary>
    internal double[] GetComponents() => components ?? Direction?.Components;

    /// <summary>Reads the reference and the magnitude on the first call; later calls look the direction up.</summary>
    internal override void ResolveReferences(Dictionary<int, EntryBase> entries, bool flag)
    {
        Finished = false;
        if (Stage == ParseState.Reading)
        {
            directionId = RecordReferences.At(RecordReferences.Read(ParameterText), 0);
            double magnitude;
            Magnitude = devDept.Geometry.Utility.DoubleTryParse(ParameterText.Substring(ParameterText.LastIndexOf(',') + 1).Trim(), out magnitude) ? magnitude : 1.0;
            Stage = ParseState.Parsed;
            return;
        }
        if (Stage == ParseState.Parsed)
        {
            Direction = EntryBase.Lookup(directionId, entries) as TextureItem;
            if (Direction != null)
                Stage = ParseState.Resolved;
        }
        Finished = Stage == ParseState.Resolved;
    }

    /// <summary>
    /// Writes a vector of the given components (a unit direction and the length as its size) and hands
    /// out its id.
    /// </summary>
    internal static void WriteDirection(double[] vector, ref int id, StepGeometryWriter writer)
    {
        double length = Math.Sqrt(vector[0] * vector[0] + vector[1] * vector[1] + vector[2] * vector[2]);
        double scale = length > 0.0 ? 1.0 / length : 0.0;
        int direction = Emitter.Line(writer, "DIRECTION('',(" + (vector[0] * scale).ToStringStep() + "," + (vector[1] * scale).ToStringStep() + "," + (vector[2] * scale).ToStringStep() + "))");
        id = Emitter.Line(writer, "VECTOR('',#" + direction + "," + length.ToStringStep() + ")");
    }
}
