using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Reads a LAS point cloud (ASPRS LAS 1.0-1.4): the public header block gives the point
    /// record format, its length, the offset of the first record, the number of points and the
    /// scales and offsets of the coordinates; each record's integer X, Y, Z become a point, with
    /// the record's RGB color for the formats that carry one (2, 3, 5, 7, 8, 10). Compressed
    /// (LAZ) files are logged as not readable.
    /// </summary>
    public partial class ReadLAS : ReadFastPointCloudBase
    {
        public ReadLAS(Stream stream, formatType format) : base(stream) { }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            try
            {
                var reader = new BinaryReader(Stream);
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "LASF")
                    throw new InvalidDataException("The file is not a LAS file.");
                byte[] header = reader.ReadBytes(371);
                int versionMinor = header[21];
                uint pointOffset = BitConverter.ToUInt32(header, 92);
                int recordFormat = header[100];
                int recordLength = BitConverter.ToUInt16(header, 101);
                long count = BitConverter.ToUInt32(header, 103);
                if (count == 0 && versionMinor >= 4 && header.Length >= 251)
                    count = (long)BitConverter.ToUInt64(header, 243);
                double[] scale = { BitConverter.ToDouble(header, 127), BitConverter.ToDouble(header, 135), BitConverter.ToDouble(header, 143) };
                double[] offset = { BitConverter.ToDouble(header, 151), BitConverter.ToDouble(header, 159), BitConverter.ToDouble(header, 167) };
                if (recordFormat >= 128)
                    throw new InvalidDataException("The points are compressed (LAZ), which is not read.");
                if (recordFormat > 10)
                    throw new InvalidDataException("Point record format " + recordFormat + " is not a LAS format.");

                // Where the record's color lies, -1 for the formats without one.
                int colorAt = recordFormat == 2 ? 20 : recordFormat == 3 || recordFormat == 5 ? 28 : recordFormat == 7 || recordFormat == 8 || recordFormat == 10 ? 30 : -1;
                Stream.Position = pointOffset;
                var points = new List<Point3D>();
                var colors = new List<ushort[]>();
                int maxChannel = 0;
                for (long i = 0; i < count; i++)
                {
                    if (i % 10000 == 0 && !UpdateProgressAndCheckCancelled((int)(i * 100 / count), 100, ParsingText, progress, cancellationToken))
                        return;
                    byte[] record = reader.ReadBytes(recordLength);
                    if (record.Length < recordLength)
                        throw new EndOfStreamException("The file ends after " + i + " of its " + count + " points.");
                    points.Add(new Point3D(BitConverter.ToInt32(record, 0) * scale[0] + offset[0],
                        BitConverter.ToInt32(record, 4) * scale[1] + offset[1],
                        BitConverter.ToInt32(record, 8) * scale[2] + offset[2]));
                    if (colorAt >= 0)
                    {
                        var rgb = new[] { BitConverter.ToUInt16(record, colorAt), BitConverter.ToUInt16(record, colorAt + 2), BitConverter.ToUInt16(record, colorAt + 4) };
                        maxChannel = Math.Max(maxChannel, Math.Max(rgb[0], Math.Max(rgb[1], rgb[2])));
                        colors.Add(rgb);
                    }
                }

                // The format gives 16-bit channels; files whose channels stay within 0-255 wrote 8-bit values.
                int shift = maxChannel > 255 ? 8 : 0;
                for (int i = 0; i < colors.Count; i++)
                {
                    Point3D p = points[i];
                    points[i] = new PointRGB(p.X, p.Y, p.Z, Color.FromArgb(colors[i][0] >> shift, colors[i][1] >> shift, colors[i][2] >> shift));
                }
                AddPointCloud(points);
                Result = true;
            }
            catch (Exception ex)
            {
                log.AppendLine(ex.Message);
            }
            finally
            {
                CloseStream();
            }
            UpdateProgressTo100(ParsingText, progress);
        }
    }
}
