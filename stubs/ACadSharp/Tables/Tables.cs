// Stand-in for the ACadSharp DWG library (not served by any registry): the table records of a
// drawing that the CAD library's DWG writer fills (layers, line types, blocks), holding what they
// are given.
using System.Collections.Generic;
using ACadSharp.Entities;

namespace ACadSharp.Tables
{
    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public Color Color { get; set; } = new Color(7);

        public LineweightType LineWeight { get; set; } = LineweightType.Default;

        /// <summary>The layer's line type; null for continuous.</summary>
        public LineType LineType { get; set; }

        public bool IsOn { get; set; } = true;
    }

    public class LineType
    {
        public LineType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string Description { get; set; }

        /// <summary>The pattern's dash lengths: positive drawn, negative a gap, 0 a dot.</summary>
        public List<double> Segments { get; } = new List<double>();
    }

    /// <summary>A block: its name and entities.</summary>
    public class BlockRecord
    {
        public BlockRecord(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<Entity> Entities { get; } = new List<Entity>();
    }
}
