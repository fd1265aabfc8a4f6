/*
 * Defines a model feature that trims the previous body with a referenced plane feature, optionally
 * flipped. The preview is a quad lying on the cutting plane, centred on the previous Brep's
 * bounding box. Saving writes a child for the plane feature plus a flip attribute. Loading
 * resolves the plane feature from the map of already-loaded features.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
	#region CutByPlane
	public partial class CutByPlane<T> : Feature<T> where T : Entity
	{
		private const String PLANE_FEATURE_ATTRIBUTE = "PlaneFeature";
		private const String FLIP_ATTRIBUTE = "flip";

		protected override String ElementName => "CutByPlane";

		/// <summary>
		/// Gets or sets the cutting plane feature.
		/// </summary>
		public PlaneFeature<T> PlaneFeature { get; set; }

		/// <summary>
		/// Gets or sets whether the trimming plane should be flipped or not.
		/// </summary>
		public bool Flip { get; set; }

		public CutByPlane() : base(null) { } //Required for deserialization

		public CutByPlane(FeatureBase previous, PlaneFeature<T> pf, bool flip) : base(previous)
		{
			PlaneFeature = pf;
			Flip = flip;
		}

		protected override Entity[] GetVisualReferenceInternal()
		{
			// Only Brep models get a preview; every other entity type gets an empty array.
			if (typeof(T) != typeof(Brep)) return Array.Empty<Entity>();

			if (GetPreviousResult() is Brep previousResult)
			{
				// Regenerates the body before its bounding box is read below.
				previousResult.Regen(0.1);

				Plane originalPlane = PlaneFeature.Plane;
				// Projects the box centre into the plane's 2D coordinates so the quad can be
				// placed around it.
				Point2D planeCenter = originalPlane.Project(Point3D.MidPoint(previousResult.BoxMin, previousResult.BoxMax));
				double width = previousResult.BoxSize.X;
				double width2 = previousResult.BoxSize.Y;

				// Offsets the corner by half the size so the quad is centred. Example: centre
				// (10,4), width 20, width2 8 gives a 20×8 quad starting at (0,0).
				return new Entity[] { new Quad(originalPlane, planeCenter.X - .5 * width, planeCenter.Y -.5 * width2, width, width2) };
			}

			return Array.Empty<Entity>();
		}

		public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement cutByPlane, string outputFolder)
		{
			XmlElement patternPlane = XmlElementPrevious(doc, PLANE_FEATURE_ATTRIBUTE, PlaneFeature);
			cutByPlane.AppendChild(patternPlane);
			
			XmlAttribute flip = doc.CreateAttribute(FLIP_ATTRIBUTE);
			flip.Value = Flip ? TRUE : FALSE;
			cutByPlane.Attributes.Append(flip);
		}

		protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<String, SketchEntity> rootSketchEntityById, Dictionary<String, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
		{
			// The plane feature must already be in featureById. A missing id throws, and a feature
			// of another type fails the cast.
			PlaneFeature = (PlaneFeature<T>)featureById[element.GetAttribute(PLANE_FEATURE_ATTRIBUTE)];

			// Any value other than TRUE, including a missing attribute, loads as false.
			Flip = element.GetAttribute(FLIP_ATTRIBUTE) == TRUE;
		}
	}
    #endregion
}
