using System.Collections.Generic;

namespace devDept.Eyeshot
{
    /// <summary>A list of the library's items, the base of the entity lists.</summary>
    public partial class EyeshotCollection<T> : List<T>
    {
        public EyeshotCollection() { }
        public EyeshotCollection(IEnumerable<T> items) : base(items) { }
    }
}
