/// <summary>
/// Reads a frame header from a BitReader in one fixed field order and keeps the two index lists and
/// three optional blocks, which its getters return. Parse pulls single values from the reader's
/// ValueReader and lists through ArrayReader. The stream version decides whether a header id, an
/// extra index list and a legacy value are present, and which element type the lists use. A zero
/// count ends parsing early; otherwise a 64-bit flag word decides which optional blocks follow.
/// Every read advances the same reader, so the order of reads must match the stream layout exactly.
/// </summary>
internal sealed class FrameHeader {
    private System.Collections.Generic.IList<int> primaryIndices;
    private System.Collections.Generic.IList<int> secondaryIndices;
    private MetadataBlock metadata;
    private TimingBlock timing;
    private MeshData extras;
    /// <summary>
    /// Used for headers whose count is zero: the tail integers get -1 and the lists, blocks, models
    /// and checksum get null, so the metadata, timing and extras getters return null.
    /// </summary>
    public FrameHeader ( int headerId , int first , int second , System.Collections.Generic.IList<int> extraIndices , System.Collections.Generic.IList<int> primaryIndices , System.Collections.Generic.IList<int> secondaryIndices , int value , long flags , Payload payload , int count ) : this ( headerId , first , second , extraIndices , primaryIndices , secondaryIndices , value , flags , payload , count , -1 , null , -1 , null , null , null , null , null ) {
    }
    public FrameHeader ( int headerId , int first , int second , System.Collections.Generic.IList<int> extraIndices , System.Collections.Generic.IList<int> primaryIndices , System.Collections.Generic.IList<int> secondaryIndices , int value , long flags , Payload payload , int count , int legacyValue , System.Collections.Generic.IList<int> auxIndices , int auxValue , MetadataBlock metadata , TimingBlock timing , MeshData extras , ParsedModel [ ] models , ChecksumBlock checksum ) {
        this.primaryIndices = primaryIndices;
        this.secondaryIndices = secondaryIndices;
        this.metadata = metadata;
        this.timing = timing;
        this.extras = extras;
    }
    /// <summary>
    /// Returns null when the count was zero or flags had none of bits 0-2 set.
    /// </summary>
    public MetadataBlock GetMetadata () {
        return metadata;
    }
    /// <summary>
    /// Returns null when the count was zero or flag bit 3 was clear.
    /// </summary>
    public TimingBlock GetTiming () {
        return timing;
    }
    /// <summary>
    /// Returns null when the count was zero or flag bits 4-5 were both clear.
    /// </summary>
    public MeshData GetExtras () {
        return extras;
    }
    public System.Collections.Generic.IList<int> GetPrimaryIndices () {
        return primaryIndices;
    }
    public System.Collections.Generic.IList<int> GetSecondaryIndices () {
        return secondaryIndices;
    }
    public static FrameHeader Parse ( BitReader reader , bool forceHeaderId ) {
        ulong flags;
        ParsedModel [ ] models;
        ValueReader values = reader.GetReader ();
        int headerId = -1;
        // A header id is present from version 10 on, or when the caller forces it; otherwise it
        // stays -1.
        if (( forceHeaderId || ( reader.GetVersion () >= 10 ) )) {
            headerId = values.ReadInt32 ();
        }
        System.Collections.Generic.IList<int> extraIndices;
        ElementType elementType;
        int count;
        int first = values.ReadInt32 ();
        int second = values.ReadInt32 ();
        extraIndices = null;
        // Versions from 10 on read lists with element type 0 and older ones with type 8; the aux
        // list below always uses type 8.
        elementType = ( ( reader.GetVersion () >= 10 ) ? ( (ElementType)( 0 ) ) : ( (ElementType)( 8 ) ) );
        // The extra list appears under the same condition as the header id, so it stays null
        // whenever no id was read.
        if (( forceHeaderId || ( reader.GetVersion () >= 10 ) )) {
            extraIndices = ArrayReader.ReadIntArray ( reader , elementType );
        }
        System.Collections.Generic.IList<int> primaryIndices = ArrayReader.ReadIntArray ( reader , elementType );
        System.Collections.Generic.IList<int> secondaryIndices = ArrayReader.ReadIntArray ( reader , elementType );
        int value = values.ReadInt32 ();
        // The signed 64-bit word is reinterpreted as unsigned so that bit 63 can be tested with
        // the mask below; it is cast back to long for the constructor.
        flags = (ulong)values.ReadInt64 ();
        Payload payload = Payload.Read ( reader );
        count = values.ReadInt32 ();
        // With a zero count nothing after it belongs to this header, so no further bytes are
        // consumed.
        if (( count == 0 )) {
            return new FrameHeader (headerId, first, second, extraIndices, primaryIndices, secondaryIndices, value, ((long)( flags )), payload, count);
        }
        int legacyValue = -1;
        // Only streams before version 10 carry this value; for newer ones it stays -1.
        if (( reader.GetVersion () < 10 )) {
            legacyValue = values.ReadInt32 ();
        }
        MetadataBlock metadata;
        TimingBlock timing;
        MeshData extras;
        ChecksumBlock checksum;
        System.Collections.Generic.IList<int> auxIndices = ArrayReader.ReadIntArray ( reader , (ElementType)8 );
        int auxValue = values.ReadInt32 ();
        metadata = null;
        // Optional blocks are read in this order, each only when its flag bits are set. For flags
        // 264 (bits 3 and 8): 264 & 7 is 0, so no metadata; 264 & 8 reads timing; 264 & 48 is 0,
        // so no extras; 264 & 3840 reads models[0].
        if (( ( flags & (7ul) ) != ( 0ul ) )) {
            metadata = MetadataBlock.Read ( reader );
        }
        timing = null;
        if (( ( flags & (8ul) ) != ( 0ul ) )) {
            timing = TimingBlock.Read ( reader );
        }
        extras = null;
        if (( ( flags & (48ul) ) != ( 0ul ) )) {
            extras = MeshData.Read ( reader );
        }
        // Each of the eight model slots is tied to one four-bit group of flags. The groups start
        // at bits 8-11 (mask 3840) and move up four bits per slot to bits 36-39. Slots whose group
        // is clear stay null.
        models = new ParsedModel [8];
        if (( ( flags & (3840ul) ) != ( 0ul ) )) {
            models [ 0 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (61440ul) ) != ( 0ul ) )) {
            models [ 1 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (983040ul) ) != ( 0ul ) )) {
            models [ 2 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (15728640ul) ) != ( 0ul ) )) {
            models [ 3 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (251658240ul) ) != ( 0ul ) )) {
            models [ 4 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (4026531840ul) ) != ( 0ul ) )) {
            models [ 5 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (64424509440ul) ) != ( 0ul ) )) {
            models [ 6 ] = ParsedModel.Create ( reader );
        }
        if (( ( flags & (1030792151040ul) ) != ( 0ul ) )) {
            models [ 7 ] = ParsedModel.Create ( reader );
        }
        checksum = null;
        // The top bit, bit 63, marks a trailing checksum block.
        if (( ( flags & (9223372036854775808ul) ) != ( 0ul ) )) {
            checksum = ChecksumBlock.Read ( reader );
        }
        return new FrameHeader (headerId, first, second, extraIndices, primaryIndices, secondaryIndices, value, ((long)( flags )), payload, count, legacyValue, auxIndices, auxValue, metadata, timing, extras, models, checksum);
    }
}
