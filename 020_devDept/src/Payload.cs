/// <summary>
/// The quantization a stored mesh's arrays were written with: the bits of the positions, the
/// normals, the colours and the texture coordinates, one byte each (0 when not quantized).
/// </summary>
internal sealed class Payload
{
    private readonly int positionBits;
    private readonly int normalBits;
    private readonly int colorBits;
    private readonly int texCoordBits;

    private Payload(int positionBits, int normalBits, int colorBits, int texCoordBits)
    {
        this.positionBits = positionBits;
        this.normalBits = normalBits;
        this.colorBits = colorBits;
        this.texCoordBits = texCoordBits;
    }

    /// <summary>A copy.</summary>
    public Payload Copy() => new Payload(positionBits, normalBits, colorBits, texCoordBits);

    /// <summary>Reads the four bit counts.</summary>
    public static Payload Read(BitReader reader)
    {
        ValueReader values = reader.GetReader();
        int positionBits = values.ReadByte();
        int normalBits = values.ReadByte();
        int colorBits = values.ReadByte();
        int texCoordBits = values.ReadByte();
        return new Payload(positionBits, normalBits, colorBits, texCoordBits);
    }
}
