/*
 * Adds a visibility flag, true by default, to InstanceInfo; the stack constructor passes parents
 * to the base.
 */
using devDept.Eyeshot.Entities;
using System.Collections.Generic;

namespace devDept.Eyeshot {
    /// <summary>Internal class.</summary>
    internal class VisibilityInfo : InstanceInfo {

        internal bool Visible = true;

        public VisibilityInfo() {
        }

        public VisibilityInfo(Stack<BlockReference> parents) : base(parents) {
        }
    }
}
