using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The text of one attribute of a block reference (its tag's value), placed at its insertion point like any
    /// text; the block reference keeps its attributes by tag.
    /// </summary>
    public class AttributeReference : AttributeReferenceData
    {
        public AttributeReference(Point3D insertionPoint, string text, double height) : base(insertionPoint, text, height)
        {
        }
    }
}
