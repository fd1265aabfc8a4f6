/*
 * Holds the settings of a revolve feature: a start angle, a sweep angle, and an axis given either
 * as a direct vector and center or as a line picked by index from a sketch. Setting Axis clears
 * the sketch axis. UpdateAxisCenter copies the chosen line's direction and midpoint into the axis
 * fields, so it must run before the axis is used whenever a sketch axis is set.
 * AsXmlElementInternal and FromXmlElementInternal write and read the same layout, using either a
 * SketchAxis element or Axis and Center elements.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides basic constructor for revolve feature.
    /// </summary>
    public class Revolve<T> : SketchFeature<T> where T : Entity
    {
        private const string START_ANGLE_ATTRIBUTE = "StartAngle";
        private const string SKETCH_AXIS_ELEMENT = "SketchAxis";
        private const string INDEX_ATTRIBUTE = "ix";

        /// <summary>
        /// Backing field that the Axis setter writes after clearing the sketch axis;
        /// UpdateAxisCenter writes it directly so the sketch axis is kept.
        /// </summary>
        private Vector3D _axis;
        private Point3D _center;

        protected override string ElementName => "Revolve";


        /// <summary>
        /// Angle (rad) formed by the sketch respect to the axis.
        /// </summary>
        public double StartAngle { get; set; }

        /// <summary>
        /// Revolution angle of the sketch profile respect to the axis (full = 2*pi).
        /// </summary>
        public double Angle { get; set; }

        /// <summary>
        /// Revolution axis.
        /// </summary>
        public Vector3D Axis
        {
            // With a sketch axis and no call to UpdateAxisCenter yet, this still holds whatever
            // was set earlier, or null.
            get => _axis;
            set
            {
                // Clearing the sketch axis here makes a directly set vector win over any earlier
                // sketch axis.
                AxisSketchEntity = null;
                _axis = value;
            }
        }

        /// <summary>
        /// Revolution center.
        /// </summary>
        public Point3D Center
        {
            get => _center;
            // Unlike Axis, setting Center leaves AxisSketchEntity alone.
            set => _center = value;
        }

        public SketchEntity AxisSketchEntity { get; set; }
        public int AxisSketchIndex { get; set; }

        public Revolve()
        {
        }

        /// <summary>
        /// Center is set before Axis, and the Axis setter then clears AxisSketchEntity, so this
        /// instance uses the direct-axis form.
        /// </summary>
        public Revolve(SketchEntity sketchEntity, double startAngleInRad, double deltaAngleInRad, Vector3D axis, Point3D center) : base(null, sketchEntity)
        {
            StartAngle = startAngleInRad;
            Angle = deltaAngleInRad;
            Center = center;
            Axis = axis;
        }

        /// <summary>
        /// Delegates with a start angle of 0, so the revolution begins at the sketch's own
        /// position.
        /// </summary>
        public Revolve(SketchEntity sketchEntity, double angleInRad, Vector3D axis, Point3D center) : this(sketchEntity, 0, angleInRad, axis, center)
        {
        }

        /// <summary>
        /// Same as the previous constructor, with the center fixed at the origin.
        /// </summary>
        public Revolve(SketchEntity sketchEntity, double angleInRad, Vector3D axis) : this(sketchEntity, 0, angleInRad, axis, Point3D.Origin)
        {
        }

        /// <summary>
        /// Axis and Center are left unset here; they are filled in only when UpdateAxisCenter reads
        /// the line at axisSketchIndex.
        /// </summary>
        public Revolve(SketchEntity sketchEntity, double startAngleInRad, double deltaAngleInRad, SketchEntity axisSketchEntity, int axisSketchIndex) : base(null, sketchEntity)
        {
            StartAngle = startAngleInRad;
            Angle = deltaAngleInRad;
            AxisSketchEntity = axisSketchEntity;
            AxisSketchIndex = axisSketchIndex;
        }

        /// <summary>
        /// Does nothing when no sketch axis is set. Otherwise it takes the curve at AxisSketchIndex
        /// and uses that line's start tangent as the axis and its midpoint as the center. For
        /// example, a line from (0,0,0) to (0,0,10) gives a center of (0,0,5). Any curve other than
        /// a Line throws.
        /// </summary>
        protected void UpdateAxisCenter()
        {
            if (AxisSketchEntity != null)
            {
                ICurve curve = AxisSketchEntity.CurveList[AxisSketchIndex];
                if (curve is Line line)
                {
                    // Writes the fields rather than the Axis property, because the setter would
                    // null AxisSketchEntity and lose the sketch link.
                    _axis = line.StartTangent;
                    _center = line.MidPoint;
                }
                else
                {
                    throw new EyeshotException("Axis  must be a line.");
                }
            }
        }

        protected override Entity[] GetVisualReferenceInternal()
        {
            var unscaledAxis = Axis * 90;
            Line axisLine = new Line(Center - unscaledAxis, Center + unscaledAxis);

            if (Result != null)
                return new Entity[] { FeatureBodyPart, axisLine };
            else
                return new Entity[0];
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement revolve, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref revolve, outputFolder);

            XmlAttribute xStart = doc.CreateAttribute(START_ANGLE_ATTRIBUTE);
            // Uses the invariant culture so the stored number reads back the same on any locale.
            xStart.Value = StartAngle.ToString(CultureInfo.InvariantCulture);

            XmlAttribute xAngle = doc.CreateAttribute(ANGLE_ATTRIBUTE);
            xAngle.Value = Angle.ToString(CultureInfo.InvariantCulture);

            if (AxisSketchEntity != null)
            {
                //sketch axis
                XmlElement sketchAxis = doc.CreateElement(SKETCH_AXIS_ELEMENT);

                XmlAttribute xSketchId = doc.CreateAttribute(ID_ATTRIBUTE);
                // If the axis sketch has no save ID yet, it is written first; the following lookup
                // relies on that call registering it.
                if (!DesignHistory.SketchesBySaveId.ContainsKey(AxisSketchEntity))
                    AddSketchElement(AxisSketchEntity, doc, sketches, revolve, outputFolder);

                xSketchId.Value = (DesignHistory.SketchesBySaveId[AxisSketchEntity]);

                XmlAttribute xSketchIndex = doc.CreateAttribute(INDEX_ATTRIBUTE);
                xSketchIndex.Value = AxisSketchIndex.ToString();
                sketchAxis.Attributes.Append(xSketchId);
                sketchAxis.Attributes.Append(xSketchIndex);
                revolve.AppendChild(sketchAxis);
            }
            else
            {
                //use revolve center and axis params
                XmlElement axis = XmlElementVector3D(doc, AXIS_ELEMENT, Axis);
                XmlElement center = XmlElementPoint3D(doc, CENTER_ELEMENT, Center);
                revolve.AppendChild(axis);
                revolve.AppendChild(center);
            }

            // Attributes are added after the axis children; this order does not change the XML
            // attribute set that is read back.
            revolve.Attributes.Append(xStart);
            revolve.Attributes.Append(xAngle);
        }

        /// <summary>
        /// The sketch child is passed to the base reader. After that, the presence of an Axis
        /// element picks the direct form; otherwise the SketchAxis element must resolve to a known
        /// sketch.
        /// </summary>
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            XmlElement profile = (XmlElement)element.GetElementsByTagName(SKETCH_ELEMENT)[0];
            base.FromXmlElementInternal(profile, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);

            StartAngle = ParseStoredDouble(element.GetAttribute(START_ANGLE_ATTRIBUTE));
            Angle = ParseStoredDouble(element.GetAttribute(ANGLE_ATTRIBUTE));

            XmlElement axis = (XmlElement)element.GetElementsByTagName(AXIS_ELEMENT)[0];

            if (axis != null)
            {
                // Goes through the Axis setter, which clears AxisSketchEntity; this is harmless
                // here because this branch has no sketch axis.
                Axis = FromXmlElementVector3D(axis);
                XmlElement center = (XmlElement)element.GetElementsByTagName(CENTER_ELEMENT)[0];
                Center = FromXmlElementPoint3D(center);
            }
            else
            {
                XmlElement sketchAxis = (XmlElement)element.GetElementsByTagName(SKETCH_AXIS_ELEMENT)[0];

                if (!GetSketch(sketchAxis, rootSketchEntityById, out SketchEntity sketch))
                {
                    // Loading fails outright when the axis sketch ID cannot be resolved, instead
                    // of leaving the feature without an axis.
                    throw new EyeshotException("Expected Sketch ID.");
                }
                AxisSketchEntity = sketch;
                AxisSketchIndex = int.Parse(sketchAxis.GetAttribute(INDEX_ATTRIBUTE));
            }
        }
    }
}
