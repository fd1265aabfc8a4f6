using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>
        /// Gives a STEP item the colour the entity is written in and, in the writer's layered export
        /// (a table of items by layer), adds it to the entity's layer.
        /// </summary>
        internal void assignDefaultColorAndAddToDictionary(EntryBase item, Color defaultColor, Dictionary<string, List<EntryBase>> itemsByLayer)
        {
            item.Colour = defaultColor.ColorToDoubleArray();
            if (itemsByLayer != null && LayerName != null && itemsByLayer.TryGetValue(LayerName, out List<EntryBase> items))
                items.Add(item);
        }
    }
}
