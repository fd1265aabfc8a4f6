/*
 * Pairs a display name with the sheet and part NFP sequences of one nesting setup, storing the
 * given references without copying.
 */
using DeepNestLib;

namespace NestingPrototype
{

    public class NestingVariant
    {
        public IEnumerable<NFP> polygons;
        public IEnumerable<NFP> sheets;

        public NestingVariant(string _nestingName, IEnumerable<NFP> _sheets, IEnumerable<NFP> _polygons)
        {
            NestingName = _nestingName;
            polygons = _polygons;
            sheets = _sheets;
        }

        public string NestingName { get; set; }
    }
}
