/*
 * A revolve that also carries an offset amount, saved as the amount attribute next to Revolve's
 * own data. It derives straight from Revolve rather than RevolveBoolean, so it stores no previous
 * feature, and both constructors take a direct axis vector.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides the elements required to revolve a sketch as a thin feature.
    /// </summary>
    public class RevolveThin<T> : Revolve<T> where T : Entity
    {
        /// <summary>
        /// Set only by the constructors and by loading; written with the invariant culture so the
        /// saved text reads back on any locale.
        /// </summary>
        protected double offsetAmount;

        protected override string ElementName => "RevolveThin";

        public RevolveThin()
        {
        }

        public RevolveThin(SketchEntity sketchEntity, double offsetAmount, double angleInRad, Vector3D axis, Point3D center) : base(sketchEntity, angleInRad, axis, center)
        {
            this.offsetAmount = offsetAmount;
        }

        /// <summary>
        /// Revolve's three-argument constructor places the center at the origin.
        /// </summary>
        public RevolveThin(SketchEntity sketchEntity, double offsetAmount, double angleInRad, Vector3D axis) : base(sketchEntity, angleInRad, axis)
        {
            this.offsetAmount = offsetAmount;
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement revolve, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref revolve, outputFolder);

            XmlAttribute xOffset = doc.CreateAttribute(AMOUNT_ATTRIBUTE);
            xOffset.Value = offsetAmount.ToString(CultureInfo.InvariantCulture);

            revolve.Attributes.Append(xOffset);
        }

        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            // The whole element is passed because the base here is Revolve's override, which picks
            // the sketch child out by itself.
            base.FromXmlElementInternal(element, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);

            offsetAmount = ParseStoredDouble(element.GetAttribute(AMOUNT_ATTRIBUTE));
        }
    }
}
