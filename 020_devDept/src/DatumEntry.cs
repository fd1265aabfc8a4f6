using System.Collections.Generic;

/// <summary>
/// A face (or polyline) of a model as the STEP files carry it: read from a file's entries or made
/// from a solid's face to be written, with the entry it belongs to, its colour and its name.
/// </summary>
internal partial class DatumEntry : EntryBase
{
    internal DatumEntry()
    {
    }

    /// <summary>The entry the datum belongs to (whose record is the product it is written in).</summary>
    internal EntryBase Owner;

    /// <summary>The name the face is written with.</summary>
    internal string external_id;

    internal double[] ColorValues
    {
        get { return Colour; }
        set { Colour = value; }
    }
}
