/*
 * Sweeps a profile sketch along a rail sketch, with an angular tolerance and a gap used to join
 * the rail's curves. ExecuteInternal builds the swept body through CreateBaseResult and hands it
 * to the virtual UseSweepResult. FeatureBodyPart and GetVisualReferenceInternal build the body
 * again on each call. Saving writes the rail as a sketch ID, and loading resolves that ID either
 * straight to a sketch or through the feature that owns the sketch.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides basic constructor for sweep feature.
    /// </summary>
    public partial class Sweep<T> : SketchFeature<T> where T : Entity
    {
        private const string RAIL_ELEMENT = "Rail";
        private const string TOL_ATTRIBUTE = "tolerance";
        private const string GAP_ATTRIBUTE = "gap";

        protected override string ElementName => "Sweep";

        public SketchEntity Rail { get; set; }

        /// <summary>
        /// Angular tolerance in radians.
        /// </summary>
        public double Tolerance { get; set; }

        /// <summary>
        /// Curves connection gap.
        /// </summary>
        public double CurveGap { get; set; }

        public Sweep()
        {
        }

        public Sweep(SketchEntity sketchEntity, SketchEntity rail, double sweepTolerance, double curveGap) : base(null, sketchEntity)
        {
            Rail = rail;
            Tolerance = sweepTolerance;
            CurveGap = curveGap;
        }

        protected override bool ExecuteInternal(T previousResult)
        {
            // A failed build returns false before UseSweepResult runs, so Result is left as it
            // was.
            if (!CreateBaseResult(out T sweepedBrep))
                return false;

            UseSweepResult(previousResult, sweepedBrep);
            return true;
        }

        /// <summary>
        /// Rail must be set before this is called. The rail's curves are joined wherever gaps are
        /// within CurveGap; if nothing joins, the rail is null and the result is false. When
        /// several separate chains come out, only the first one is returned.
        /// </summary>
        protected internal bool GetRail(out ICurve rail)
        {
            ICurve[] connectedCurves = Utility.GetConnectedCurves(Rail.ConvertToCurves(false), CurveGap);
            if (connectedCurves == null || connectedCurves.Length == 0)
            {
                rail = null;
                return false;
            }

            rail = connectedCurves[0];
            return true;
        }

        /// <summary>
        /// Each read builds a new body; the success flag is ignored, so a failed build returns
        /// whatever CreateBaseResult put in result.
        /// </summary>
        public override T FeatureBodyPart
        {
            get 
            {
                CreateBaseResult(out T result);
                return result;
            }
        }

        /// <summary>
        /// A hook run after a successful build; this base version ignores parentBody and keeps only
        /// the swept body.
        /// </summary>
        protected virtual void UseSweepResult(T parentBody, T sweepedBrep)
        {
            Result = sweepedBrep;
        }

        protected override Entity[] GetVisualReferenceInternal()
        {
            if (Result != null)
            {
                // The body is built again instead of reusing Result, and shown only when that new
                // build succeeds.
                if(!CreateBaseResult(out T result))
                {
                    return new Entity[0];
                }            

                return new Entity[] { result };
            }
            else
                return new Entity[0];
            
        }

        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement sweep, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref sweep, outputFolder);

            XmlElement rail = doc.CreateElement(RAIL_ELEMENT);

            XmlAttribute xSketchId = doc.CreateAttribute(ID_ATTRIBUTE);
            // The indexer throws if Rail has no save ID. Unlike Revolve's axis sketch, the rail is
            // not written here on demand.
            xSketchId.Value = (DesignHistory.SketchesBySaveId[Rail]);

            XmlAttribute xTol = doc.CreateAttribute(TOL_ATTRIBUTE);
            xTol.Value = Tolerance.ToString(CultureInfo.InvariantCulture);

            XmlAttribute xGap = doc.CreateAttribute(GAP_ATTRIBUTE);
            xGap.Value = CurveGap.ToString(CultureInfo.InvariantCulture);

            rail.Attributes.Append(xSketchId);
            // Tolerance and gap go on the sweep element itself; the rail element carries only the
            // sketch ID.
            sweep.Attributes.Append(xTol);
            sweep.Attributes.Append(xGap);
            sweep.AppendChild(rail);
        }

        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string,SketchEntity> rootSketchEntityById, Dictionary<string,Feature<T>> featureById, Dictionary<Feature<T>,SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            XmlElement profile = (XmlElement)element.GetElementsByTagName(SKETCH_ELEMENT)[0];
            base.FromXmlElementInternal(profile, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);

            XmlElement rail = (XmlElement)element.GetElementsByTagName(RAIL_ELEMENT)[0];
            string railId = rail.GetAttribute(ID_ATTRIBUTE);

            //in case we are storing a sketch directly or a feature defining a sketch
            if (rootSketchEntityById.ContainsKey(railId))
            {
                Rail = rootSketchEntityById[railId];
            }
            else
            {
                Rail = sketchByFeature[featureById[railId]];
            }

            Tolerance = ParseStoredDouble(element.GetAttribute(TOL_ATTRIBUTE));
            CurveGap = ParseStoredDouble(element.GetAttribute(GAP_ATTRIBUTE));
        }
    }
}
