using System;

namespace devDept.Eyeshot
{
    /// <summary>A named dash pattern: positive values are dashes, negative values gaps, zero a dot.</summary>
    [Serializable]
    public partial class LineType
    {
        public string Name { get; set; }
        public float[] Pattern { get; set; }

        public LineType(string name, float[] pattern) { Name = name; Pattern = pattern; }

        /// <summary>The length of one repetition of the pattern.</summary>
        public double Length
        {
            get
            {
                double l = 0;
                if (Pattern != null) foreach (var v in Pattern) l += Math.Abs(v);
                return l;
            }
        }

        public override string ToString() => Name;
    }

    /// <summary>The document's line types, found by name.</summary>
    public partial class LineTypeKeyedCollection : NamedKeyedCollection<LineType>
    {
        protected override string GetKeyForItem(LineType item) => item.Name;

        /// <summary>Adds a line type made of the name and the pattern.</summary>
        public void Add(string name, float[] pattern) => Add(new LineType(name, pattern));
    }
}
