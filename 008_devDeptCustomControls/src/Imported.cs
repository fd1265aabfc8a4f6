using System.Drawing;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Serialization;

namespace devDept.CustomControls
{
    /// <summary>Represents an imported body (e.g. Brep read from xml or other translator).</summary>
    public partial class Imported<T> : Feature<T> where T : Entity
    {
        protected const string FILE_PATH_ATTRIBUTE = "file";

        /// <summary>
        /// Used by DESIGN TREE CONTROL
        /// </summary>
        protected override Color VisualRepresentationColor => Color.Orange;

        protected override string ElementName => "Imported";

        public Imported() : base(null) { }

        /// <summary>
        /// The imported body is the result itself, so Execute has nothing to compute.
        /// </summary>
        public Imported(T b) : base(null) { Result = b; }

        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            return true;
        }

        protected override Entity[] GetVisualReferenceInternal()
        {
            // return entity to display in viewport
            if (Result != null)
            {
                // Result is cloned right away because design tree control set color on it
                return [(Brep)Result.Clone()];
            }
            // Nothing is shown until a body has been assigned.
            return [];
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement import, string outputFolder)
        {
            // The file name comes from the instance hash code, so it is not stable between saves
            // and could repeat.
            string brepFileName = $"Brep{GetHashCode()}.eye";

            // Saves the imported Brep
            WorkUnit wuSave = new WriteFile(new WriteFileParams(new Entity[] { Result }, null, null, null, null, null, contentType.GeometryAndTessellation, serializationType.Compressed, linearUnitsType.Meters, false, null, null), System.IO.Path.Combine(outputFolder, brepFileName), null);
            // The body is written to its own .eye file next to the XML, and only its name is
            // stored in the attribute.
            wuSave.DoWork();

            XmlAttribute fileAttr = doc.CreateAttribute(FILE_PATH_ATTRIBUTE);
            fileAttr.Value = brepFileName;
            import.Attributes.Append(fileAttr);
        }
    }
}
