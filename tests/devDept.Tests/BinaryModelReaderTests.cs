/*
 * Checks element readers of a binary model file against bytes laid out by hand: a record header
 * packed with a zlib header and deflate, quantized vertex coordinates in the 9.5 and 10 layouts,
 * and the importer refusing an unread version. Each byte test reads through Over, giving the file
 * version and, for headers, the segment type that picks the compressed or plain path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The binary model file's element readers, over bytes laid out as they read them.</summary>
    public class BinaryModelReaderTests
    {
        /// <summary>
        /// The bytes go into a ValueReader of their exact size, which is rewound after the write so
        /// reading starts at the first byte, and then attached to a BitReader set to the version.
        /// </summary>
        private static BitReader Over(byte[] bytes, double version)
        {
            ValueReader buffer = ValueReader.Create(bytes.Length, null);
            buffer.Write(bytes, 0, bytes.Length);
            buffer.Rewind();
            buffer.SetMode(ValueReader.ReadMode.Standard);
            var reader = new BitReader();
            reader.Attach(buffer);
            reader.SetVersion(version);
            return reader;
        }

        [Fact]
        public void CompressedElementHeaderIsUnpackedAndReadFromItsOwnBuffer()
        {
            var type = Guid.NewGuid();
            var element = new MemoryStream();
            var w = new BinaryWriter(element);
            // The element as read plainly: a length of 29, the type's 16 GUID bytes, the byte 3,
            // and the int 42 that is read back later.
            w.Write(29); w.Write(type.ToByteArray()); w.Write((byte)3); w.Write(42);
            var packed = new MemoryStream();
            packed.WriteByte(0x78); packed.WriteByte(0x9C);
            using (var deflate = new DeflateStream(packed, CompressionMode.Compress, true))
                deflate.Write(element.ToArray(), 0, (int)element.Length);

            var file = new MemoryStream();
            var f = new BinaryWriter(file);
            f.Write(2); f.Write((int)packed.Length + 1); f.Write((byte)2); f.Write(packed.ToArray());
            BitReader reader = Over(file.ToArray(), 9.5);
            // Segment type 1 makes Read take the compressed path; type 6 below reads the same
            // element plainly.
            reader.SetTag(new SegmentType(1));

            RecordHeader header = RecordHeader.Read(reader, true);

            // The type name is the GUID written in the element. GetReader reads the unpacked
            // bytes, so its first int is the 42 after the header.
            Assert.Equal(type.ToString(), header.GetTypeName().ToString());
            Assert.Equal(42, header.GetReader().ReadInt32());
            // An element of a shape segment has no compression header: the same bytes read plainly.
            BitReader plain = Over(element.ToArray(), 9.5);
            plain.SetTag(new SegmentType(6));
            Assert.Equal(29, RecordHeader.Read(plain, true).GetLength());
        }

        [Fact]
        public void QuantizedCoordinatesComeBackInTheirRanges()
        {
            var block = new MemoryStream();
            var w = new BinaryWriter(block);
            // Two vertices and three components, then for each component a float range and 8 bits.
            w.Write(2); w.Write((byte)3); w.Write((byte)8);
            foreach (var range in new[] { (0f, 255f), (-1f, 1f), (10f, 20f) })
            {
                w.Write(range.Item1); w.Write(range.Item2); w.Write((byte)8);
            }
            // In this layout the codes are shorts, and a fourth, empty code list follows the
            // three.
            foreach (var codes in new[] { new short[] { 0, 255 }, new short[] { 0, 255 }, new short[] { 255, 0 }, new short[0] })
            {
                w.Write(codes.Length);
                foreach (short code in codes) w.Write(code);
            }
            w.Write(0L);

            IList<double> positions = MeshData.Read(Over(block.ToArray(), 9.5)).GetVertices();

            // Vertices come back interleaved. At 8 bits, code 0 is a range's low end and 255 its
            // high end, so codes 0, 0, 255 give (0, -1, 20) and 255, 255, 0 give (255, 1, 10).
            Assert.Equal(new[] { 0.0, -1.0, 20.0, 255.0, 1.0, 10.0 }, positions);
        }

        [Fact]
        public void QuantizedCoordinatesOfVersion10ComeBackInTheirRanges()
        {
            var block = new MemoryStream();
            var w = new BinaryWriter(block);
            w.Write(2); w.Write((byte)3); w.Write((byte)8);
            foreach (var range in new[] { (0f, 255f), (-1f, 1f), (10f, 20f) })
            {
                w.Write(range.Item1); w.Write(range.Item2); w.Write((byte)8);
            }
            // At version 10 the codes are ints and no fourth list follows.
            foreach (var codes in new[] { new[] { 0, 255 }, new[] { 0, 255 }, new[] { 255, 0 } })
            {
                w.Write(codes.Length);
                foreach (int code in codes) w.Write(code);
            }
            w.Write(0L);

            IList<double> positions = MeshData.Read(Over(block.ToArray(), 10.0)).GetVertices();

            Assert.Equal(new[] { 0.0, -1.0, 20.0, 255.0, 1.0, 10.0 }, positions);
        }

        [Fact]
        public void ImporterRefusesAFileOfAVersionItDoesNotRead()
        {
            byte[] header = System.Text.Encoding.ASCII.GetBytes("Version 7.0 JT".PadRight(80));
            var importer = new Importer();

            Assert.False(importer.OpenFile(new MemoryStream(header), "part"));

            // Exactly one problem is reported, and its second field ends with the 7 from the
            // version line.
            string[] problem = Assert.Single(importer.GetProblems());
            Assert.EndsWith("7", problem[1]);
            Assert.Empty(importer.GetNodeMap());
        }
    }
}
