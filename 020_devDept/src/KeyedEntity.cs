using System.Drawing;

/// <summary>
/// An IGES entity made to be written that is known by keys (its number and layer), carries a colour
/// of its own (EntityColor, with HasColor set) and its place in the drawing order.
/// </summary>
internal abstract class KeyedEntity : EntityBase
{
    internal readonly object[] Keys;

    internal bool HasColor;

    internal int DrawOrder;

    protected KeyedEntity(object[] keys, string layer)
        : base(StringTable.GetString(-1373256674), false, layer, Color.Black)
    {
        Keys = keys;
    }

    internal Color EntityColor
    {
        get { return WriteColor; }
        set { WriteColor = value; }
    }
}
