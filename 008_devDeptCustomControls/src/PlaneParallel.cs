using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Plane parallel to another plane at a distance (Amount).
    /// May optionally be offset from a face of a body (FaceIndex >= 0).
    /// </summary>
    public class PlaneParallel<T> : PlaneFeature<T> where T : Entity
    {
        protected override string ElementName => "PlaneParallel";

        /// <summary>
        /// Offset.
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// Index of the Face to offset.
        /// </summary>
        public int FaceIndex { get; set; }

        public PlaneParallel()
        {
            // -1 means offset from Source and not from a body face.
            this.FaceIndex = -1;
        }

        public PlaneParallel(Plane source, double amount) : base(source)
        {
            this.Amount = amount;
            this.FaceIndex = -1;
        }

        public PlaneParallel(FeatureBase prevFeature, Plane source, double amount) : base(prevFeature, source)
        {
            this.Amount = amount;
            this.FaceIndex = -1;
        }

        public PlaneParallel(FeatureBase prevFeature, int faceIndex, double amount) : base(prevFeature)
        {
            this.Amount = amount;
            this.FaceIndex = faceIndex;
            // Runs at once so the face-based plane exists right after construction.
            this.Execute(this.GetPreviousResult());
        }

        /// <summary>
        /// Execute this feature.
        /// </summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            // A null face plane (missing face or non-planar face) leaves the plane unset and fails.
            Plane source = (FaceIndex == -1 ? Source : GetPlaneFromFace(currentBody, FaceIndex));
            if (source == null)
                return false;

            // Offset moves along the plane normal; for example Amount 10 from Top Plane gives a
            // plane at Z = 10.
            this._plane = source.Offset(Amount);
            return true;
        }

        /// <summary>
        /// Serializes this plane feature to XML.
        /// </summary>
        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement plane, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref plane, outputFolder);

            // Offset Distance
            XmlAttribute amount = doc.CreateAttribute(AMOUNT_ATTRIBUTE);
            amount.Value = Amount.ToString(CultureInfo.InvariantCulture);

            // The face index is written only when it is used, so reading leaves the default -1.
            if (FaceIndex != -1)
            {
                XmlAttribute faceId = doc.CreateAttribute(FACE_ID_ATTRIBUTE);
                faceId.Value = FaceIndex.ToString();
                plane.Attributes.Append(faceId);
            }

            plane.Attributes.Append(amount);
        }

        /// <summary>
        /// Reads this plane feature from XML element.
        /// </summary>
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            base.FromXmlElementInternal(element, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);
            // Amount
            this.Amount = ParseStoredDouble(element.GetAttribute(AMOUNT_ATTRIBUTE));

            string faceIndexAttribute = element.GetAttribute(FACE_ID_ATTRIBUTE);
            if (!String.IsNullOrEmpty(faceIndexAttribute))
            {
                this.FaceIndex = Int32.Parse(faceIndexAttribute);
            }
        }
    }
}
