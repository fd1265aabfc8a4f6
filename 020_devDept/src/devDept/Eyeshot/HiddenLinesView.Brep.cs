using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial class HiddenLinesView
    {
        /// <summary>
        /// A mesh edge that knows which of the solid's edges it belongs to (its <see cref="Tag"/>,
        /// -1 for none), so that the hidden-lines drawing can tell edges from inner lines.
        /// </summary>
        public class IndexedLine : IndexLine
        {
            public IndexedLine(int v1, int v2, int tag) : base(v1, v2)
            {
                Tag = tag;
            }

            /// <summary>The index of the solid's edge, or -1.</summary>
            public int Tag { get; set; }
        }
    }
}
