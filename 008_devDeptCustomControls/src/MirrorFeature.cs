/*
 * Defines a model feature that mirrors a body across a stored plane. The preview returns the
 * feature's body part together with an arrow along the plane normal. Saving and loading move only
 * that plane, as a Plane element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls
{
	#region MirrorFeature
	public partial class MirrorFeature<T> : Feature<T> where T : Entity
	{
		protected override String ElementName => "Mirror";

		/// <summary>
		/// Gets or sets the mirroring plane.
		/// </summary>
		public Plane Plane { get; set; }

		public MirrorFeature() : base(null) { } //Required for deserialization

		public MirrorFeature(FeatureBase previous, Plane mirror) : base(previous)
		{
			Plane = mirror;
		}

		protected override Entity[] GetVisualReferenceInternal()
		{
			// Non-Brep models get no preview.
			if (typeof(T) != typeof(Brep)) return Array.Empty<Entity>();

			if (FeatureBodyPart is Brep previousResult)
			{
				// Places the arrow's base 90 units behind the plane origin along the normal,
				// pointing along AxisZ toward the plane.
				Mesh arrow = Mesh.CreateArrow(Plane.Origin - 90 * Plane.AxisZ, Plane.AxisZ, 10, 65, 15, 20, 30, Mesh.natureType.Smooth, Mesh.edgeStyleType.Sharp);
				return new Entity[] { previousResult, arrow };
			}

			return Array.Empty<Entity>();
		}

		public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement mirror, String outputFolder)
		{
			XmlElement mirrorPlane = XmlElementPlane(doc, PLANE_ELEMENT, Plane);
			mirror.AppendChild(mirrorPlane);
		}

		protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<String, SketchEntity> rootSketchEntityById, Dictionary<String, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
		{
			// GetElementsByTagName searches all descendants, so the first matching element at any
			// depth is used.
			Plane = FromXmlElementPlane((XmlElement)element.GetElementsByTagName(PLANE_ELEMENT)[0]);
		}
	}
    #endregion
}
