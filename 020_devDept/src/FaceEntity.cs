using System.Collections.Generic;

/// <summary>
/// A surface style's colour: the colour record it refers to, given by its parts (Colour) or by a
/// name (NamedColour). A reference to another style record takes that one's colour.
/// </summary>
internal sealed class FaceEntity : EntryBase
{
    internal new PointRef Colour;

    internal Curve2 NamedColour;

    private List<int> referenceIds = new List<int>();

    internal FaceEntity(ObjectData data, Dictionary<int, EntryBase> entries, ref int position, bool flag)
        : base(data.Index, data.Name, string.Empty, entries, ref position, flag)
    {
        data.GetIntegers(0, ref referenceIds);
    }

    /// <summary>The first reference that leads to a colour gives it.</summary>
    internal override void Resolve(Dictionary<int, EntryBase> entries, bool flag)
    {
        foreach (int id in referenceIds)
        {
            EntryBase entry = EntryBase.Lookup(id, entries);
            FaceEntity style = entry as FaceEntity;
            if (style != null && style != this)
            {
                style.Resolve(entries, flag);
                Colour = style.Colour;
                NamedColour = style.NamedColour;
            }
            else
            {
                Colour = entry as PointRef;
                NamedColour = entry as Curve2;
            }
            if (Colour != null || NamedColour != null)
                break;
        }
        Finished = true;
    }
}
