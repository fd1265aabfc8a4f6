/*
 * Reads an entity record from a BitReader in fixed order: header, a sub type that must be 1 or 2,
 * then the payload. Only the payload is kept and returned by GetPayload.
 */
using System;

internal sealed class EntityLoader
{
    private Payload2 payload;

    public EntityLoader(HeaderVersion infoComponentDbData, int subType, Payload2 geomSkBrep)
    {
        this.payload = geomSkBrep;
    }

    public Payload2 GetPayload()
    {
        return this.payload;
    }

    public static EntityLoader Read(BitReader reader, bool flag)
    {
        reader.GetReader();
        HeaderVersion infoComponentDbData = HeaderVersion.Read(reader);
        int subType = reader.ReadVersion();
        // Any other sub type stops the read before the payload is parsed.
        if (subType != 1 && subType != 2)
            throw new System.ArgumentException(StringTable.GetString(-1373309320) + subType.ToString());
        Payload2 geomSkBrep = Payload2.Read(reader);
        return new EntityLoader(infoComponentDbData, subType, geomSkBrep);
    }
}
