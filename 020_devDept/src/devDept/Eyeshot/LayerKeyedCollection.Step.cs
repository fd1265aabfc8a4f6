using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class LayerKeyedCollection
    {
        /// <summary>
        /// Whether a layer of that name is there; when it is not, <paramref name="throwIfMissing"/>
        /// makes it an error instead of a false answer.
        /// </summary>
        internal bool CheckItemKey(string name, bool throwIfMissing)
        {
            if (name != null && Contains(name))
                return true;
            if (throwIfMissing)
                throw new KeyNotFoundException("Layer not found: " + name);
            return false;
        }
    }
}
