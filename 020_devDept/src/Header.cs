/*
 * Header record of a ModelSource, three mode codes and an optional payload, read from a versioned
 * stream. Deserialize always reads the source first and then picks a layout by reader version: 10
 * and up, 9 and up, or an older three-mode form that skipModes can omit entirely.
 */
using System;

internal sealed class Header
{
    private ModelSource indices;

    private int firstMode;

    private int secondMode;

    private int thirdMode;

    private Payload payload;

    public Header(ModelSource source, int first, int second, int third, Payload data)
    {
        indices = source;
        firstMode = first;
        secondMode = second;
        thirdMode = third;
        payload = data;
    }

    public Header(ModelSource source, int mode, long start, Payload data, long end)
    {
        indices = source;
        payload = data;
    }

    public int GetFlagCount()
    {
        return indices.Rank();
    }

    public int[] GetIndexList()
    {
        return indices.Dimensions();
    }

    public int[] GetSecondaryIndexList()
    {
        return indices.HeaderShape();
    }

    /// <summary>
    /// Calls Copy on the source and, when present, on the payload; a null payload stays null.
    /// </summary>
    public Header CloneDeep()
    {
        return new Header(indices.Copy(), firstMode, secondMode, thirdMode, (payload != null) ? payload.Copy() : null);
    }

    public static Header Deserialize(BitReader reader, bool skipModes)
    {
        ValueReader values = reader.GetReader();
        int mode;
        int first;
        int second;
        int third;
        ModelSource source = ModelSource.Read(reader);
        long end;
        Payload data;
        // Newest layout: a mode and one 64-bit start follow the source, and no payload is read.
        if (reader.GetVersion() >= 10.0)
        {
            int currentMode = reader.ReadVersion();
            long currentStart = values.ReadInt64();
            return new Header(source, currentMode, currentStart, null, -1L);
        }
        if (reader.GetVersion() >= 9.0)
        {
            mode = reader.ReadVersion();
            // Version 9 accepts only modes 0 to 2 and throws otherwise; the trailing end value
            // exists only for modes other than 1.
            if (mode < 0 || mode > 2)
            {
                throw new ArgumentException(StringTable.GetString(-1373309320) + mode);
            }
            long start = values.ReadInt64();
            Payload modePayload = Payload.Read(reader);
            end = -1L;
            if (mode != 1)
            {
                end = values.ReadInt64();
            }
            return new Header(source, mode, start, modePayload, end);
        }
        // In the older layout -1 and a null payload stand for skipped modes; each mode that is
        // read must lie in 0..3.
        first = -1;
        second = -1;
        third = -1;
        data = null;
        if (!skipModes)
        {
            first = values.ReadInt32();
            if (first < 0 || first > 3)
            {
                throw new ArgumentException(StringTable.GetString(-1373308419) + first);
            }
            second = values.ReadInt32();
            if (second < 0 || second > 3)
            {
                throw new ArgumentException(StringTable.GetString(-1373308458) + second);
            }
            third = values.ReadInt32();
            if (third < 0 || third > 3)
            {
                throw new ArgumentException(StringTable.GetString(-1373308505) + third);
            }
            data = Payload.Read(reader);
        }
        return new Header(source, first, second, third, data);
    }
}
