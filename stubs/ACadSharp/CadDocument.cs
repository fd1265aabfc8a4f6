// Stand-in for the ACadSharp DWG library (not served by any registry): the drawing document that
// the CAD library's DWG writer fills and hands to DwgWriter. It holds what it is given: the header's
// version and password, the layers, line types and block records, and the model space's entities.
using System.Collections.Generic;
using ACadSharp.Entities;
using ACadSharp.Tables;

namespace ACadSharp
{
    /// <summary>A drawing to be written as DWG.</summary>
    public class CadDocument
    {
        public CadHeader Header { get; } = new CadHeader();

        public List<Layer> Layers { get; } = new List<Layer>();

        public List<LineType> LineTypes { get; } = new List<LineType>();

        public List<BlockRecord> BlockRecords { get; } = new List<BlockRecord>();

        /// <summary>The entities of the model space.</summary>
        public List<Entity> Entities { get; } = new List<Entity>();
    }

    /// <summary>The drawing's header variables.</summary>
    public class CadHeader
    {
        public ACadVersion Version { get; set; } = ACadVersion.AC1032;

        /// <summary>The password the file is protected with; null for none.</summary>
        public string Password { get; set; }
    }

    /// <summary>The DWG file versions, by their version codes.</summary>
    public enum ACadVersion
    {
        AC1009,
        AC1012,
        AC1014,
        AC1015,
        AC1018,
        AC1021,
        AC1024,
        AC1027,
        AC1032
    }

    /// <summary>A colour: an index of the standard colour table (256 by layer) or a true colour.</summary>
    public struct Color
    {
        public Color(short index)
        {
            Index = index;
            IsTrueColor = false;
            R = G = B = 0;
        }

        public Color(byte r, byte g, byte b)
        {
            Index = -1;
            IsTrueColor = true;
            R = r;
            G = g;
            B = b;
        }

        public static Color ByLayer => new Color(256);

        /// <summary>The colour's index; -1 for a true colour.</summary>
        public short Index { get; }

        public bool IsTrueColor { get; }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }
    }

    /// <summary>A line weight: hundredths of a millimetre (0, 5, 9, ... 211), or one of the values named here.</summary>
    public enum LineweightType : short
    {
        Default = -3,
        ByBlock = -2,
        ByLayer = -1
    }
}
