using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>How the STEP writer takes an entity (an extension, so the writer's class keeps its name inside the entities).</summary>
    internal static class EntityStepExport
    {
        /// <summary>
        /// The STEP items the entity is written as, in the given color; with a table by layer, the
        /// items are added to it too (the writer's layered export).
        /// </summary>
        internal static EntryBase[] WriteSTEP(this Entity entity, Color color, Dictionary<string, List<EntryBase>> itemsByLayer, linearUnitsType linearUnits)
            => entity.GetTranslationBlocks(color, itemsByLayer, linearUnits);
    }
}
