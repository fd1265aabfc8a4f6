using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>What is kept for one instance of an entity: the block references it is seen through (none at the top).</summary>
    internal abstract class InstanceInfo
    {
        protected InstanceInfo()
        {
        }

        protected InstanceInfo(Stack<BlockReference> parents)
        {
            Parents = parents;
        }

        /// <summary>The block references the instance is seen through, innermost on top.</summary>
        internal Stack<BlockReference> Parents { get; }
    }
}
