/*
 * Read takes a model header from a versioned stream. At version 10.0 or later it skips one block
 * and some padding, from 9.0 up to 10.0 it reads a ByteBlock, and below 9.0 it also reads
 * ChannelData after the header. The Int32 that follows the header must equal 1. The constructor
 * keeps only the header.
 */
using System;

internal sealed class ModelReader
{
    private Header2 header;
    public ModelReader(ByteBlock block, Header2 header, int version, ChannelData channelData)
    {
        this.header = header;
    }
    public Header2 GetHeader()
    {
        return header;
    }
    public static ModelReader Read(BitReader reader)
    {
        ByteBlock block = null;
        if (reader.GetVersion() >= 10.0)
        {
            reader.GetReader().Skip();
        }
        else if (reader.GetVersion() >= 9.0)
        {
            block = ByteBlock.Read(reader);
        }
        if (reader.GetVersion() >= 10.0)
        {
            ReaderPadding.Skip(reader);
        }
        Header2 header = Header2.Read(reader, false, true, false);
        int version = reader.ReadInt32();
        // Any value other than 1 stops reading with an ArgumentException that includes the value.
        if (version != 1)
        {
            throw new ArgumentException("Header is invalid: " + version.ToString());
        }
        ChannelData channelData = null;
        if (reader.GetVersion() < 9.0)
        {
            channelData = ChannelData.Read(reader);
        }
        return new ModelReader(block, header, version, channelData);
    }
}
