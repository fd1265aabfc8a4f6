using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace devDept.CustomControls
{
	#region ExtrudePattern
	/// <summary>
	/// An extrusion of a sketch profile repeated either in a rectangular grid on PatternPlane or
	/// around Axis through Center. The fields used depend on PatternType. NaN or -1 mark a value as
	/// unset, and unset values are not written to XML.
	/// </summary>
	public abstract class ExtrudePattern<T> : Extrude<T> where T : Entity
	{
		#region Public properties
		/// <summary>
		/// Gets or sets the spacing between copies along the X axis of the pattern plane.
		/// </summary>
		public double SpacingX = double.NaN;
		/// <summary>
		/// Gets or sets the spacing between copies along the Y axis of the pattern plane.
		/// </summary>
		public double SpacingY = double.NaN;
		/// <summary>
		/// Gets or sets the number of copies along the X axis of the pattern plane.
		/// </summary>
		public int NumberX = -1;
		/// <summary>
		/// Gets or sets the number of copies along the Y axis of the pattern plane.
		/// </summary>
		public int NumberY = -1;
		/// <summary>
		/// Gets or sets the rectangular pattern plane.
		/// </summary>
		public Plane PatternPlane;
		/// <summary>
		/// Gets or sets the pattern angle in radians.
		/// </summary>
		public double AngleInRad;
		/// <summary>
		/// Gets or sets the draft angle in radians.
		/// </summary>
		public double DraftAngleInRad = double.NaN;
		/// <summary>
		/// Gets or sets the circular pattern revolution axis.
		/// </summary>
		public Vector3D Axis;
		/// <summary>
		/// Gets or sets a 3d<see cref="Point3D"/> instance that expresses the point around which circular pattern is performed.
		/// </summary>
		public Point3D Center;
		/// <summary>
		/// Gets or sets the number of circular pattern instances, including this one.
		/// </summary>
		public int Number = -1;
		/// <summary>
		/// The type of pattern used.
		/// </summary>
		public extrudePatternType PatternType;
		#endregion

		#region Constants
		private const String PATTERN_PLANE_ELEMENT = "Plane";
		private const String SPACING_X_ATTRIBUTE = "SpacingX";
		private const String SPACING_Y_ATTRIBUTE = "SpacingY";
		private const String NUMBER_X_ATTRIBUTE = "NumberX";
		private const String NUMBER_Y_ATTRIBUTE = "NumberY";
		private const String DRAFT_ANGLE_ATTRIBUTE = "DraftAngleRed";
		private const String NUMBER_ATTRIBUTE = "Number";
		private const String PATTERN_ATTRIBUTE = "Pattern";
		#endregion

		protected override String ElementName => "ExtrudePattern";

		#region Constructors
		public ExtrudePattern() { } //Required for deserialization

		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
		{
			prevFeature = previous;
			SketchEntity = sketchEntity;
			Amount = amount;
			PatternPlane = patternPlane;

			SpacingX = spacingX;
			SpacingY = spacingY;

			NumberX = numberX;
			NumberY = numberY;

			AngleInRad = angleInRad;

			PatternType = extrudePatternType.Rectangular;
		}

		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
		{
			prevFeature = previous;
			SketchEntity = sketchEntity;
			// A scalar amount becomes an interval starting at 0. For example, 10 gives [0,10], -5
			// gives [-5,0] and 0 gives [0,0].
			Amount = amount > 0 ? new Interval(0, amount) : new Interval(amount, 0);
			PatternPlane = patternPlane;

			SpacingX = spacingX;
			SpacingY = spacingY;

			NumberX = numberX;
			NumberY = numberY;

			AngleInRad = angleInRad;

			PatternType = extrudePatternType.Rectangular;
		}

		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
		{
			prevFeature = previous;
			SketchEntity = sketchEntity;
			Amount = amount;
			DraftAngleInRad = draftAngleInRad;
			Axis = axis;
			Center = center;
			AngleInRad = angleInRad;
			Number = number;

			PatternType = extrudePatternType.Circular;
		}

		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(sketchEntity, amount, preprocessAmount)
		{
			prevFeature = previous;
			SketchEntity = sketchEntity;
			Amount = amount > 0 ? new Interval(0, amount) : new Interval(amount, 0);
			DraftAngleInRad = draftAngleInRad;
			Axis = axis;
			Center = center;
			AngleInRad = angleInRad;
			Number = number;

			PatternType = extrudePatternType.Circular;
		}

		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		protected ExtrudePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }
		#endregion

		public override Entity[] GetVisualReference()
		{
			Entity[] patternedInstances = null;
			Func<int, Transformation> patternSpecificTransformation = null;

			// Only the first preview entity of the plain extrusion is copied for every instance.
			Entity baseEntity = base.GetVisualReference()[0];

			switch (PatternType)
			{
				#region rectangularPattern
				case extrudePatternType.Rectangular:
					{
						// Number of copies is NumberX*NumberY. A negative product makes the array
						// allocation throw.
						patternedInstances = new Entity[NumberX * NumberY];
						patternSpecificTransformation = i =>
						{
							Transformation patternTranslation;

							// The step offset is applied in pattern-plane coordinates. The shape
							// is mapped from PatternPlane to XY, translated, then mapped back.
							Transformation alignToPlane = Transformation.CreateAlignment(PatternPlane, Plane.XY);
							// i%NumberX is the column and i/NumberX is the row. With NumberX=3,
							// i=4 gives an offset of (1*SpacingX, 1*SpacingY).
							patternTranslation = Transformation.CreateTranslation(i % NumberX * SpacingX, i / NumberX * SpacingY, 0);
							patternTranslation = patternTranslation * alignToPlane;
							// Invert changes alignToPlane in place. It must run after the first
							// product, or both sides would use the inverse.
							alignToPlane.Invert();
							patternTranslation = alignToPlane * patternTranslation;

							return patternTranslation;
						};
					}
					break;
				#endregion

				#region circularPattern
				case extrudePatternType.Circular:
					{
						// Instance 0 gets a zero rotation, so it stays where the sketch is.
						patternedInstances = new Entity[Number];
						patternSpecificTransformation = i =>
						{
							return Transformation.CreateRotation(i * AngleInRad, Axis, Center);
						};
					}
					break;
				#endregion

				// Any PatternType other than the two handled ones fails before any clones are
				// made.
				default: throw new EyeshotException($"Unexpected pattern type [{PatternType}].");
			}

			for (int i = 0; i < patternedInstances.Length; i++)
			{
				patternedInstances[i] = (Entity)baseEntity.Clone();
				patternedInstances[i].TransformBy(patternSpecificTransformation(i));
				// Each clone is regenerated after its transform, so it is drawn in its new
				// position.
				patternedInstances[i].Regen(0.5);
			}

			return patternedInstances;
		}

		/// <summary>
		/// This must match the counts used by GetVisualReference: NumberX*NumberY for a rectangular
		/// pattern, Number for a circular one.
		/// </summary>
		public int TotalNumberOfInstances
		{
			get
			{
				switch (PatternType)
				{
					case extrudePatternType.Rectangular: return NumberX * NumberY;
					case extrudePatternType.Circular: return Number;
				}

				throw new EyeshotException($"Unexpected patter type [{PatternType}].");
			}
		}

		protected override bool ExecuteInternal(T previousResult)
		{
			// The previous body is changed in place and becomes this feature's Result. Nothing is
			// copied here.
			Extrude(previousResult);

			Result = previousResult;

			return true;
		}

		/// <summary>
		/// Implementations apply the add or remove operation to the given body.
		/// </summary>
		protected abstract void Extrude(T parentBody);

		public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement extrude, String outputFolder)
		{
			// Base data is written first, and the pattern data is added to the same element.
			base.AsXmlElementInternal(doc, sketches, ref extrude, outputFolder);

			if (PatternPlane != null)
			{
				XmlElement patternPlane = XmlElementPlane(doc, PATTERN_PLANE_ELEMENT, PatternPlane);
				extrude.AppendChild(patternPlane);
			}

			// AngleInRad has no NaN default, so it is always written unless it was set to NaN.
			if (!double.IsNaN(AngleInRad))
			{
				XmlAttribute angle = doc.CreateAttribute(ANGLE_ATTRIBUTE);
				angle.Value = AngleInRad.ToString(CultureInfo.InvariantCulture);

				extrude.Attributes.Append(angle);
			}

			// Spacings are written only as a pair. If either one is NaN, both are skipped.
			if (!double.IsNaN(SpacingX) && !double.IsNaN(SpacingY))
			{
				XmlAttribute spacingX = doc.CreateAttribute(SPACING_X_ATTRIBUTE);
				spacingX.Value = SpacingX.ToString(CultureInfo.InvariantCulture);

				XmlAttribute spacingY = doc.CreateAttribute(SPACING_Y_ATTRIBUTE);
				spacingY.Value = SpacingY.ToString(CultureInfo.InvariantCulture);

				extrude.Attributes.Append(spacingX);
				extrude.Attributes.Append(spacingY);
			}

			// Counts are written only when both have been set.
			if (NumberX != -1 && NumberY != -1)
			{
				XmlAttribute numberX = doc.CreateAttribute(NUMBER_X_ATTRIBUTE);
				numberX.Value = NumberX.ToString();

				XmlAttribute numberY = doc.CreateAttribute(NUMBER_Y_ATTRIBUTE);
				numberY.Value = NumberY.ToString();

				extrude.Attributes.Append(numberX);
				extrude.Attributes.Append(numberY);
			}

			if (!double.IsNaN(DraftAngleInRad))
			{
				XmlAttribute angle = doc.CreateAttribute(DRAFT_ANGLE_ATTRIBUTE);
				angle.Value = DraftAngleInRad.ToString(CultureInfo.InvariantCulture);

				extrude.Attributes.Append(angle);
			}

			if (Axis != null)
			{
				XmlElement axis = XmlElementVector3D(doc, AXIS_ELEMENT, Axis);
				extrude.AppendChild(axis);
			}

			if (Center != null)
			{
				XmlElement center = XmlElementPoint3D(doc, CENTER_ELEMENT, Center);
				extrude.AppendChild(center);
			}

			if (Number != -1)
			{
				XmlAttribute number = doc.CreateAttribute(NUMBER_ATTRIBUTE);
				number.Value = Number.ToString();

				extrude.Attributes.Append(number);
			}

			XmlAttribute pattern = doc.CreateAttribute(PATTERN_ATTRIBUTE);
			pattern.Value = PatternType.ToString();

			extrude.Attributes.Append(pattern);
		}

		protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<String, SketchEntity> rootSketchEntityById, Dictionary<String, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
		{
			base.FromXmlElementInternal(element, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);

			// GetElementsByTagName searches all descendants, and index 0 yields null when there is
			// no match. The first Plane element anywhere under this element is used.
			XmlElement planeElement = (XmlElement)element.GetElementsByTagName(PATTERN_PLANE_ELEMENT)[0];
			if (planeElement != null)
				PatternPlane = FromXmlElementPlane(planeElement);

			String angle = element.GetAttribute(ANGLE_ATTRIBUTE);
			if (!string.IsNullOrEmpty(angle))
				AngleInRad = ParseStoredDouble(angle);

			String spacingX = element.GetAttribute(SPACING_X_ATTRIBUTE);
			String spacingY = element.GetAttribute(SPACING_Y_ATTRIBUTE);
			// A file with only SpacingX gets the same spacing on both axes.
			if (string.IsNullOrEmpty(spacingY))
				spacingY = spacingX;

			if (!string.IsNullOrEmpty(spacingX) && !string.IsNullOrEmpty(spacingY))
			{
				SpacingX = ParseStoredDouble(spacingX);
				SpacingY = ParseStoredDouble(spacingY);
			}

			String numberX = element.GetAttribute(NUMBER_X_ATTRIBUTE);
			String numberY = element.GetAttribute(NUMBER_Y_ATTRIBUTE);

			// The counts are read only as a pair. Otherwise they stay at -1.
			if (!string.IsNullOrEmpty(numberX) && !string.IsNullOrEmpty(numberY))
			{
				NumberX = int.Parse(numberX);
				NumberY = int.Parse(numberY);
			}

			String draftAngle = element.GetAttribute(DRAFT_ANGLE_ATTRIBUTE);			
			if (!string.IsNullOrEmpty(draftAngle))
				DraftAngleInRad = ParseStoredDouble(draftAngle);

			XmlElement axisElement = (XmlElement)element.GetElementsByTagName(AXIS_ELEMENT)[0];
			if (axisElement != null)
				Axis = FromXmlElementVector3D(axisElement);

			XmlElement center = (XmlElement)element.GetElementsByTagName(CENTER_ELEMENT)[0];
			if (center != null)
				Center = FromXmlElementPoint3D(center);

			String number = element.GetAttribute(NUMBER_ATTRIBUTE);
			if (!string.IsNullOrEmpty(number))
				Number = int.Parse(number);

			String pattern = element.GetAttribute(PATTERN_ATTRIBUTE);
			// A missing or unrecognised pattern name leaves PatternType at its current value.
			if (!string.IsNullOrEmpty(pattern) && Enum.TryParse(pattern, out extrudePatternType patternType))
				PatternType = patternType;
		}
	}
	#endregion

	#region ExtrudeRemovePattern
	/// <summary>
	/// Removes material from a Brep with the patterned extrusion.
	/// </summary>
	public class ExtrudeRemovePattern<T> : ExtrudePattern<T> where T : Entity
	{
		protected override string ElementName => "ExtrudeRemovePattern";

		protected override Color VisualRepresentationColor => Color.Red;

		public ExtrudeRemovePattern() { } //Required for deserialization

		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(previous, sketchEntity, amount, patternPlane, angleInRad, spacingX, spacingY, numberX, numberY, preprocessAmount) { }
		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(previous, sketchEntity, amount, patternPlane, angleInRad, spacingX, spacingY, numberX, numberY, preprocessAmount) { }

		//Constructors for circular pattern extrusion
		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(previous, sketchEntity, amount, draftAngleInRad, axis, center, angleInRad, number, preprocessAmount) { }
		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(previous, sketchEntity, amount, draftAngleInRad, axis, center, angleInRad, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchEntity sketchEntity, SketchFeature<T> previous, Interval amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }
		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeRemovePattern(SketchEntity sketchEntity, SketchFeature<T> previous, double amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		public ExtrudeRemovePattern(SketchEntity sketchEntity, SketchFeature<T> previous, Interval amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		public ExtrudeRemovePattern(SketchEntity sketchEntity, SketchFeature<T> previous, double amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }

		/// <summary>
		/// Bodies that are not Brep are left unchanged, with no error.
		/// </summary>
		protected override void Extrude(T parentBody)
		{
			if (parentBody is Brep brep)
			{
				switch (PatternType)
				{
					case extrudePatternType.Rectangular:
						// Argument order is spacing then count for X, then spacing then count for
						// Y.
						brep.ExtrudeRemovePattern(SketchEntity, ActualAmount, AngleInRad, PatternPlane, SpacingX, NumberX, SpacingY, NumberY);
						return;

					case extrudePatternType.Circular:
						brep.ExtrudeRemovePattern(SketchEntity, ActualAmount, DraftAngleInRad, Axis, Center, AngleInRad, Number);
						return;
				}

				// Reached only for a Brep with a pattern type that is neither rectangular nor
				// circular.
				throw new EyeshotException("Invalid pattern type!");
			}
		}
	}
	#endregion

	#region ExtrudeAddPattern
	/// <summary>
	/// Adds material to a Brep with the patterned extrusion.
	/// </summary>
	public class ExtrudeAddPattern<T> : ExtrudePattern<T> where T : Entity
	{
		protected override string ElementName => "ExtrudeAddPattern";

		protected override Color VisualRepresentationColor => Color.Green;

		public ExtrudeAddPattern() { } //Required for deserialization

		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(previous, sketchEntity, amount, patternPlane, angleInRad, spacingX, spacingY, numberX, numberY, preprocessAmount) { }
		/// <summary>
		/// Creates a rectangular pattern extrusion.
		/// Number of pattern copies will be <c>numberX × numberY</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Plane patternPlane, double angleInRad, double spacingX, double spacingY, int numberX, int numberY, bool preprocessAmount = false) : base(previous, sketchEntity, amount, patternPlane, angleInRad, spacingX, spacingY, numberX, numberY, preprocessAmount) { }

		//Constructors for circular pattern extrusion
		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(previous, sketchEntity, amount, draftAngleInRad, axis, center, angleInRad, number, preprocessAmount) { }
		/// <summary>
		/// Creates a circular pattern extrusion.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, double draftAngleInRad, Vector3D axis, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : base(previous, sketchEntity, amount, draftAngleInRad, axis, center, angleInRad, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }
		/// <summary>
		/// Creates a circular pattern extrusion without draft angle.
		/// Number of pattern copies will be equal to <c>number</c>.
		/// </summary>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Vector3D axis, Point3D center, double angleInRadians, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, axis, center, angleInRadians, number, preprocessAmount) { }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, Interval amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }

		/// <summary>
		/// Creates a circular pattern extrusion around the normal of the sketch plane.
		/// </summary>
		/// <param name="previous">Specifies the previous feature.</param>
		/// <param name="sketchEntity">Specifies the entity from which to read sketch 2d.</param>
		/// <param name="amount">Specifies how much is extruded.</param>
		/// <param name="center">The point around which circular pattern instances are computed.</param>
		/// <param name="angleInRad">Specifies the angle in radians between consecutive instances.</param>
		/// <param name="number">The number of pattern instances, including this one.</param>
		public ExtrudeAddPattern(SketchFeature<T> previous, SketchEntity sketchEntity, double amount, Point3D center, double angleInRad, int number, bool preprocessAmount = false) : this(previous, sketchEntity, amount, 0, sketchEntity.Plane.AxisZ, center, angleInRad, number, preprocessAmount)
		{ }

		/// <summary>
		/// Bodies that are not Brep are left unchanged, with no error.
		/// </summary>
		protected override void Extrude(T parentBody)
		{
			if (parentBody is Brep brep)
			{
				switch (PatternType)
				{
					case extrudePatternType.Rectangular:
						// Argument order is spacing then count for X, then spacing then count for
						// Y.
						brep.ExtrudeAddPattern(SketchEntity, ActualAmount, AngleInRad, PatternPlane, SpacingX, NumberX, SpacingY, NumberY);
						return;

					case extrudePatternType.Circular:
						brep.ExtrudeAddPattern(SketchEntity, ActualAmount, DraftAngleInRad, Axis, Center, AngleInRad, Number);
						return;
				}

				throw new EyeshotException("Unrecognized pattern type!");
			}
		}
	}
	#endregion
}
