using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;

namespace devDept.CustomControls
{
    /// <summary>
    /// Base class for design features.
    /// </summary>
    /// <typeparam name="T">Output type of this feature (e.g. Brep). Must be derived from Entity.</typeparam>
    public abstract partial class Feature<T> : FeatureBase where T : Entity
    {
        /// <summary>
        /// Executes this feature.
        /// </summary>
        public abstract bool Execute(T currentBody = null, skipActionType skipActionMode = skipActionType.useRegenMode);

        /// <summary>
        /// Reads the specific properties of this feature from the XML element.
        /// </summary>
        protected abstract void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities);

        /// <summary>
        /// Initializes a new Feature with an optional previous reference.
        /// </summary>
        protected Feature(FeatureBase fb = null) : base(fb) { }

        /// <summary>
        /// Gets the Result of the execution of this feature.
        /// </summary>
        public T Result { get; protected set; }

        /// <inheritdoc/>
        public override bool HasResult()
        {
            // A feature counts as having a result only once Execute or a constructor has set
            // Result; an empty result is not checked.
            return Result != null;
        }

        /// <summary>
        /// Gets the body that contains the Result of this feature.
        /// </summary>
        public virtual T FeatureBodyPart { get; }

        /// <summary>
        /// Gets the Result of the previous feature clone.
        /// </summary>
        /// <returns>The result of the most recent previous feature that has a Result.</returns>
        protected T GetPreviousResult()
        {
            // Walks back through prevFeature, so features that produced nothing are skipped rather
            // than ending the search.
            return GetPreviousResult(this.prevFeature);
        }

        private T GetPreviousResult(FeatureBase prevFeat)
        {
            // The chain stops at the first link that is not a Feature<T>, including a null link,
            // and then yields null.
            if (!(prevFeat is Feature<T> pf))
            {
                return null;
            }

            if (pf.Result != null)
            {
                // A clone is returned so the caller can change it without altering the earlier
                // feature's stored result.
                return (T)pf.Result.Clone();
            }

            return GetPreviousResult(pf.prevFeature);
        }

        /// <summary>
        /// Creates the newly allocated Feature from the XML element.
        /// </summary>
        public static Feature<T> FromXmlElement(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            // Every concrete FeatureBase subclass in this assembly is a candidate, so a new
            // feature type is picked up by reading without being registered.
            var featureTypes = Assembly.GetAssembly(typeof(Feature<T>)).GetTypes().Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(FeatureBase)));

            // Each candidate is closed over T and built with its parameterless constructor, so
            // every feature type needs one.
            var features = featureTypes.Select(t => (Feature<T>)Activator.CreateInstance(t.MakeGenericType(typeof(T))));

            // The XML element name picks the type; if no ElementName matches, f is null and the
            // next call throws.
            var f = features.FirstOrDefault(t => t.ElementName == element.Name);

            // Read common properties
            f.GetCommonPropertiesFromXml(element, featureById);

            // Read specific
            f.FromXmlElementInternal(element, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);
            return f;
        }

        private void GetCommonPropertiesFromXml(XmlElement element, Dictionary<string, Feature<T>> featureById)
        {
            string id = element.GetAttribute(ID_ATTRIBUTE);

            // The feature is registered before its previous link is resolved, so later elements
            // can point back to it.
            featureById[id] = this;

            string prevFeatureId = element.GetAttribute(PREV_FEATURE_ID);
            if (!String.IsNullOrEmpty(prevFeatureId))
            {
                // The previous feature must already be in featureById, so features have to be read
                // in saved order or the indexer throws.
                this.prevFeature = featureById[prevFeatureId];
            }
        }

        /// <summary>
        /// Adds this Feature as an XmlElement.
        /// </summary>
        public XmlElement AsXmlElement(XmlDocument doc, XmlElement sketches, string outputFolder)
        {
            XmlElement featureElement = doc.CreateElement(ElementName);

            AddIdAttribute(doc, featureElement);

            // Only add previous feature if not a main plane
            if (prevFeature != null && !(prevFeature is PlaneMain<T>))
            {
                var prevFeatId = doc.CreateAttribute(PREV_FEATURE_ID);
                prevFeatId.Value = prevFeature.ID;
                featureElement.Attributes.Append(prevFeatId);
            }

            AsXmlElementInternal(doc, sketches, ref featureElement, outputFolder);

            return featureElement;
        }
    }
}
