using System.Collections.Generic;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Base for features that depend on a sketch (extrusion, revolve, etc.).
    /// Provides sketch XML (de)serialization and sketch lookup for roots/sub-features.
    /// </summary>
    public class SketchFeature<T> : Feature<T> where T : Entity
    {
        protected const string SKETCH_ELEMENT        = "Sketch";
        protected const string SKETCH_PATH_ATTRIBUTE = "file";
        private   const string FEATURE_SKETCH_ELEMENT = "FeatureSketch";

        /// <summary>
        /// Sketch regeneration tolerance used when plane/sketch updates.
        /// </summary>
        protected const double sketchRegenDeviation = 0.01;

        protected override string ElementName => "SketchFeature";

        /// <summary>
        /// Sketch entity used by this feature.
        /// </summary>
        public SketchEntity SketchEntity { get; set; }


        /// <summary>
        /// Hook that can prevent automatic insertion of the sketch into the design.
        /// </summary>
        protected virtual bool InsertSketchEntityInDesign => true;

        /// <summary>
        /// Initializes a new instance with feature and sketch.
        /// </summary>
        public SketchFeature(FeatureBase previous, SketchEntity sketchEntity) : base(previous)
        {
            this.SketchEntity = sketchEntity;
        }

        public SketchFeature() : base(null) { }

        /// <summary>
        /// Gets a boolean indicating whether this feature has a result.
        /// </summary>
        public override bool HasResult()
        {
            return Result != null;
        }

        /// <summary>
        /// Executes this feature.
        /// </summary>
        public override bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode)
        {
            // Works on a clone, so the previous feature's body is not changed by projecting or
            // updating.
            T prevResult = currentBody == null ? GetPreviousResult() : (T) currentBody.Clone();

            // Project if possible
            if (typeof(T) == typeof(Brep) && SketchEntity.EntityData is PlaneFaceInfo pi)
            {
                // A sketch on a body face takes its plane again from the current body, because the
                // face can move.
                Plane plane = pi.GetSketchPlane(prevResult, this, out _);

                // Returns false when the face can no longer give a plane, which stops the feature.
                if (plane == null)
                {
                    return false;
                }

                this.SketchEntity.Plane = plane;
                this.SketchEntity.Regen(SketchFeature<T>.sketchRegenDeviation);
            }

            // A plane feature set just before this one overrides any face plane set above.
            if (prevFeature is PlaneFeature<T> pf)
            {
                // Abort if the plane of the previous feature is not available
                Plane sketchPlane =pf.Plane;

                if (sketchPlane == null)
                {
                    return false;
                }

                this.SketchEntity.Plane = sketchPlane;
                this.SketchEntity.Regen(SketchFeature<T>.sketchRegenDeviation);
            }

            // Curves projected onto the body are refreshed after the sketch plane has settled.
            if (typeof(T) == typeof(Brep))
                DesignHistory.UpdateProjectedCurves(SketchEntity, prevResult as Brep, skipActionMode);

            return ExecuteInternal(prevResult);
        }

        /// <summary>
        /// Virtual hook for derived features to implement their execution logic.
        /// </summary>
        protected virtual bool ExecuteInternal(T previousResult)
        {
            return true;
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement currElement, string outputFolder)
        {
            AddSketchElement(this.SketchEntity, doc, sketches, currElement, outputFolder);
        }

        /// <summary>
        /// Serializes the SketchEntity as a ref xml element.
        /// </summary>
        /// <param name="outputFolder"> Used to write sketch elements (referenced externally) </param>
        protected void AddSketchElement(SketchEntity sketchEntity, XmlDocument doc, XmlElement sketches, XmlElement currElement, string outputFolder)
        {
            if (sketchEntity != null)
            {
                XmlElement sketchRef = doc.CreateElement(SketchFeature<T>.SKETCH_ELEMENT);

                XmlAttribute id = doc.CreateAttribute(ID_ATTRIBUTE);

                // A sketch shared by several features is written only once; later features refer
                // to it by its saved id.
                if (!DesignHistory.SketchesBySaveId.ContainsKey(sketchEntity))
                {
                    string fileName = $"Sketch{GetHashCode()}.xml";
                    DesignHistory.AddSketchAsXmlElement(doc, sketches, FEATURE_SKETCH_ELEMENT, sketchEntity, null, fileName, outputFolder);
                }

                // Assumes AddSketchAsXmlElement has stored this sketch in SketchesBySaveId;
                // otherwise the lookup throws.
                id.Value = DesignHistory.SketchesBySaveId[sketchEntity];
                sketchRef.Attributes.Append(id);

                currElement.AppendChild(sketchRef);
            }
        }
        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            if (GetSketch(element, rootSketchEntityById, out SketchEntity readSketchEntity))
            {
                this.SketchEntity = readSketchEntity;
            }
            else
            {
                throw new EyeshotException("Expected Sketch ID.");
            }
        }

        /// <summary>
        /// Gets the referenced sketch entity from XML (id attr or nested Sketch element).
        /// </summary>
        protected bool GetSketch(XmlElement element, Dictionary<string, SketchEntity> rootSketchEntityById, out SketchEntity readSketchEntity)
        {
            string sketchId = element.GetAttribute(ID_ATTRIBUTE);
            readSketchEntity = null;
            // The feature's own id attribute is tried first, then the id on the first nested
            // Sketch element.
            if (!TryGetSketchEntity(rootSketchEntityById, sketchId, out readSketchEntity))
            {
                XmlNodeList sketchElement = element.GetElementsByTagName(SKETCH_ELEMENT);
                if (sketchElement.Count > 0)
                {
                    sketchId = ((XmlElement)sketchElement[0]).GetAttribute(ID_ATTRIBUTE);
                    if (TryGetSketchEntity(rootSketchEntityById, sketchId, out readSketchEntity))
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        private bool TryGetSketchEntity(Dictionary<string, SketchEntity> rootSketchEntityById, string sketchId, out SketchEntity sketchEntity)
        {
            // An empty id never matches, even if the dictionary holds an empty key.
            if (!string.IsNullOrEmpty(sketchId) && rootSketchEntityById.ContainsKey(sketchId))
            {
                sketchEntity = rootSketchEntityById[sketchId];
                return true;
            }
            sketchEntity = null;
            return false;
        }
    }
}
