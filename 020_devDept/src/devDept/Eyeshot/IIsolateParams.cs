using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>What the isolation test reads of a drawing or pick: the block references above the entity and whether one of them is isolated.</summary>
    internal interface IIsolateParams
    {
        bool ParentIsolated { get; }
        Stack<BlockReference> Parents { get; }
    }
}
