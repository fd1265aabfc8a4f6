using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>An attribute of a block: a text whose value each reference to the block fills; an invisible one is not drawn.</summary>
    public partial class Attribute : Text
    {
        public Attribute(Plane plane, Point3D insertionPoint, string tag, double height) : base(plane, insertionPoint, tag, height) { }

        protected Attribute(Attribute another) : base(another)
        {
            Invisible = another.Invisible;
        }

        /// <summary>Whether the attribute is kept out of the drawing.</summary>
        public bool Invisible { get; set; }

        /// <summary>Whether the attribute, under the block references given, is kept out of the drawing.</summary>
        internal bool IsHidden(Stack<BlockReference> parents, IWorkspaceInternal workspace) => Invisible;

        public override object Clone() => new Attribute(this);
    }

    /// <summary>
    /// The text a block reference shows for an attribute of its block: shown as it says (<see cref="Invisible"/>), or
    /// all shown or all hidden by the workspace's mode.
    /// </summary>
    public partial class AttributeReferenceData : Text
    {
        public AttributeReferenceData(Plane plane, Point3D insertionPoint, string value, double height) : base(plane, insertionPoint, value, height) { }

        public AttributeReferenceData(Point3D insertionPoint, string value, double height) : base(insertionPoint, value, height) { }

        protected AttributeReferenceData(AttributeReferenceData another) : base(another)
        {
            Invisible = another.Invisible;
        }

        /// <summary>Whether the attribute reference is hidden in the normal mode.</summary>
        public bool Invisible { get; set; }

        internal override bool IsVisible(Stack<BlockReference> parents, LayerKeyedCollection layers, attributeReferenceVisibilityType attributeReferenceVisibility)
        {
            if (attributeReferenceVisibility == attributeReferenceVisibilityType.AllHidden
                || attributeReferenceVisibility == attributeReferenceVisibilityType.Normal && Invisible)
                return false;
            return base.IsVisible(parents, layers, attributeReferenceVisibility);
        }

        public override object Clone() => new AttributeReferenceData(this);
    }
}
