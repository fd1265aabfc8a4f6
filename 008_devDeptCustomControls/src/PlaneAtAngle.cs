using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Plane rotated at an angle (axis-based).
    /// </summary>
    public class PlaneAtAngle<T> : PlaneFeature<T> where T : Entity
    {
        protected override string ElementName => "PlaneAtAngle";

        /// <summary>
        /// Rotation axis.
        /// </summary>
        public Vector3D Axis { get; protected set; }

        /// <summary>
        /// Angle in radians.
        /// </summary>
        public double Angle { get; set; }

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public PlaneAtAngle() { }

        /// <summary>
        /// Parameterized constructor for plane at an angle.
        /// </summary>
        public PlaneAtAngle(Vector3D axis, double angleInRad)
        {
            this.Axis = axis;
            this.Angle = angleInRad;
        }

        /// <summary>
        /// Executes: Plane.XY rotated about Axis.
        /// </summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            // Only the X and Y axes are handled; any other axis makes Execute return false and
            // leaves _plane unset.
            if (this.Axis == Vector3D.AxisY || this.Axis == Vector3D.AxisX)
            {
                // Always starts from XY, so Source is not used in this calculation.
                Plane pln = Plane.XY;
                pln.Rotate(Angle, Axis);
                this._plane = pln;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Serializes this plane at an angle to XML.
        /// </summary>
        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement plane, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref plane, outputFolder);
            // Rotation angle
            XmlAttribute angleInRad = doc.CreateAttribute(ANGLE_ATTRIBUTE);
            // Angle is stored in radians.
            angleInRad.Value = this.Angle.ToString(CultureInfo.InvariantCulture);
            plane.Attributes.Append(angleInRad);

            // Rotation axis as element
            XmlElement axisElement = XmlElementVector3D(doc, AXIS_ELEMENT, Axis);
            plane.AppendChild(axisElement);
        }

        /// <summary>
        /// Reads this plane at an angle from XML element.
        /// </summary>
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            base.FromXmlElementInternal(element, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);
            this.Angle = ParseStoredDouble(element.GetAttribute(ANGLE_ATTRIBUTE));
            // The axis element is required: if it is missing, the null item causes a failure when
            // it is read.
            this.Axis = FromXmlElementVector3D((XmlElement)element.GetElementsByTagName(AXIS_ELEMENT)[0]);
        }
    }
}
