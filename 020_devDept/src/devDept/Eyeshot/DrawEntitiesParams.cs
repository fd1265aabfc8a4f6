using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What a viewport's drawing of a list of entities carries from entity to entity and into the
    /// blocks they insert: the entities, the drawing parameters, whether the drawing is simplified
    /// and whether the entities drawn are within the current scope.
    /// </summary>
    public partial class DrawEntitiesParams
    {
        internal DrawParams DrawParams;
        internal IList<Entity> entList;
        internal bool simplify;
        internal bool InScope;
    }
}
