/*
 * Stores an edge index and radius for edge-based features, shows the chosen edge of the previous
 * Brep result as a thick curve, and writes and reads both values as XML attributes. The index
 * picks by position into the Edges array of the nearest previous result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls
{
    /// <summary>
    /// Represents an edge-based feature (e.g. Chamfer or Fillet).
    /// </summary>
    public abstract partial class FeatureOnEdge<T> : Feature<T> where T : Entity
    {
        /// <summary>
        /// Gets the index of the edge on which this feature applies (e.g. index in a Brep).
        /// </summary>
        public int EdgeIndex { get; private set; }

        /// <summary>
        /// Set only by the constructor; not written to or read from XML here.
        /// </summary>
        private int[] _edgeParents; // topology parents (face indices)

        /// <summary>Radius for chamfer/fillet.</summary>
        public double Radius;

        public FeatureOnEdge() : base(null) { }

        public FeatureOnEdge(FeatureBase prev, int edgeIndex, int[] edgeParents, double radius)
            : base(null)
        {
            this.prevFeature = prev;
            this.EdgeIndex = edgeIndex;
            _edgeParents = edgeParents;
            this.Radius = radius;
        }

        protected override Entity[] GetVisualReferenceInternal()
        {
            if (typeof(T) != typeof(Brep))
                return Array.Empty<Entity>();

            // A clone of the nearest earlier feature's result, or null when no earlier feature has
            // one.
            Brep ro = GetPreviousResult() as Brep;
            // Example: EdgeIndex 5 on a body with 5 edges fails this test and returns an empty
            // array.
            if (ro != null && ro.Edges.Length > EdgeIndex)
            {
                Entity e = (Entity)ro.Edges[EdgeIndex].Curve;
                e.LineWeightMethod = colorMethodType.byLayer;
                e.LineWeight = 2.5f;
                return new Entity[] { e };
            }
            return new Entity[0];
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement chamfer, string outputFolder)
        {
            XmlAttribute edge = doc.CreateAttribute(EDGE_ATTRIBUTE);
            edge.Value = EdgeIndex.ToString();
            XmlAttribute radius = doc.CreateAttribute(RADIUS_ATTIRBUTE);
            // Invariant culture keeps a dot decimal separator, e.g. 2.5 is written "2.5" and not
            // "2,5", so the file reads back the same on any locale.
            radius.Value = Radius.ToString(CultureInfo.InvariantCulture);

            chamfer.Attributes.Append(edge);
            chamfer.Attributes.Append(radius);
        }

        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            // A missing edge attribute yields an empty string, which Int32.Parse rejects with a
            // FormatException.
            this.EdgeIndex = Int32.Parse(element.GetAttribute(EDGE_ATTRIBUTE));
            this.Radius = ParseStoredDouble(element.GetAttribute(RADIUS_ATTIRBUTE));
        }
    }
}
