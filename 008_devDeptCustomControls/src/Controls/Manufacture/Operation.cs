/*
 * Wraps one machining step. It is built either from a Machining, through which it reads tool,
 * geometry, planes, result and time, or from a fixed cutter and toolpath. For Tool and Toolpath,
 * the fixed values take precedence over the Machining ones.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;

namespace devDept.CustomControls.Controls.Manufacture
{
    public class Operation
    {
        public string Description { get; set; }

        public Operation(string description, Machining machining)
        {
            Machining = machining;
            Description = description;
        }

        private readonly EndMill _cutter;
        private readonly Toolpath _toolpath;

        /// <summary>
        /// Set by FlowControl.RebuildTree to this operation's node and its time child.
        /// </summary>
        public TreeNode TreeNode;
        public TreeNode TimeNode;

        public Operation(string description, EndMill cutter, Toolpath tp)
        {
            Description = description;
            _cutter = cutter;
            _toolpath = tp;
        }


        /// <summary>
        /// A cutter passed to the constructor wins; otherwise the Machining's tool is used.
        /// </summary>
        public EndMill Tool => _cutter ?? Machining.Tool;

        public IList<Entity> Geometry
        {
            get
            {
                // Returns an empty array rather than null when no Machining is set.
                if (Machining == null)
                    return new Entity[0];
                return Machining.Tessellation;
            }
        }

        public Machining Machining { get; set; }
        
        /// <summary>
        /// FlowControl's readiness checks test this value for null.
        /// </summary>
        public Toolpath Toolpath => _toolpath ?? Machining.Result;

        public Entity ClearancePlane => Machining.ClearancePlane;

        public Entity RetractPlane => Machining.RetractPlane;

        public Entity TopPlane => Machining.TopPlane;

        public Entity BottomPlane => Machining.BottomPlane;

        public long ExecutionTime => Machining.ExecutionTime;
    }
}
