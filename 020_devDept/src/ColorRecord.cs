using System;
using System.Drawing;

/// <summary>A colour attribute of a scene-graph node: its id and flags, then red, green, blue and alpha as 32-bit reals from 0 to 1.</summary>
internal sealed class ColorRecord : ICounted
{
    private readonly HandleTable data;
    private readonly Color color;

    private ColorRecord(HandleTable data, Color color)
    {
        this.data = data;
        this.color = color;
    }

    public int GetTotal() => data.GetTotal();

    public Color GetColor() => color;

    public static ColorRecord Read(BitReader reader)
    {
        HandleTable data = HandleTable.Read(reader);
        ValueReader values = reader.GetReader();
        int red = ToByte(values.ReadSingle());
        int green = ToByte(values.ReadSingle());
        int blue = ToByte(values.ReadSingle());
        int alpha = ToByte(values.ReadSingle());
        return new ColorRecord(data, Color.FromArgb(alpha, red, green, blue));
    }

    private static int ToByte(float component) => (int)Math.Round(Math.Max(0f, Math.Min(1f, component)) * 255);
}
