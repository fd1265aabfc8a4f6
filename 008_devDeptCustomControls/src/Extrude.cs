using System.Collections.Generic;
using System.Xml;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
#if WPF
#else
#endif

namespace devDept.CustomControls
{
    /// <summary>
    /// Provides the elements required to extrude a sketch.
    /// </summary>
    public partial class Extrude<T> : SketchFeature<T> where T : Entity
    {
        private const string EXTRUDE_AMOUNT_ELEMENT = "Amount";
        private const string PREPROCESSED_ATTRIBUTE = "preprocessed";
        private const string DRAFT_ANGLE_ATTRIBUTE = "draftAngle";
        private Vector3D _distance;
        private Interval _amount;

        protected override string ElementName => "Extrude";

        /// <summary>
        /// Gets/Sets the relative end of the selected sketch referred to its plane.
        /// </summary>
        public Vector3D Distance
        {
            get => _distance;
            set
            {
                _distance = value;
                _amount = new Interval();
            }
        }

        /// <summary>
        /// Gets/Sets the min-to-max amount of the extrusion with 0 at the sketch baricenter.
        /// </summary>
        public Interval Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                _distance = null;
            }
        }

        /// <summary>
        /// Represents the draft angle of extrude in Radians
        /// </summary>
        public double DraftAngleInRad { get; set; }


        protected Interval ActualAmount
        {
            get
            {
                if (!PreprocessAmount)
                {
                    return Amount;
                }
                return ActualAmountInternal;
            }
        }

        protected virtual Interval ActualAmountInternal
        {
            get
            {
                return new Interval(Math.Min(-Amount.Low, Amount.High), Math.Max(-Amount.Low, Amount.High));
            }
        }
        /// <summary>
        /// Converts the amount of subtraction in an amount of addition which sum is greater in addition than subtraction.
        /// </summary>
        public bool PreprocessAmount { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Extrude{T}"/> class.
        /// </summary>
        public Extrude()
        {
        }

        /// <summary>
        /// Extrude a sketch with given amount on positive and negative sides to sketch plane normal direction. If the amount is negative the extrusion will happen in the opposite direction.
        /// </summary>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">Amount of extrusion on either sides.</param>
        /// <param name="preprocessAmount">Converts the subtraction operation in an equivalent addition when amount is negative (the sum of the absolute values remains the same).</param>
        public Extrude(SketchEntity sketchEntity, double amount, bool preprocessAmount = false) : base(null, sketchEntity)
        {
            Amount = amount > 0 ? new Interval(0, amount) : new Interval(amount, 0);
            PreprocessAmount = preprocessAmount;
        }


        /// <summary>
        /// Extrude a sketch with given end amounts on both sides. low should be negative.
        /// </summary>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative on low end.</param>
        public Extrude(SketchEntity sketchEntity, Interval amount, bool preprocessAmount = false) : base(null, sketchEntity)
        {
            Amount = amount;
            PreprocessAmount = preprocessAmount;
        }


        /// <summary>
        /// Extrude a sketch with given end amounts on both sides and a draft angle. low should be negative.
        /// </summary>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="amount">End amounts with negative on low end.</param>
        /// <param name="draftAngleInRadInRad">Draft angle to apply during extrusion.</param>
        public Extrude(SketchEntity sketchEntity, Interval amount, double draftAngleInRadInRad, bool preprocessAmount = false) : base(null, sketchEntity)
        {
            Amount = amount;
            DraftAngleInRad = draftAngleInRadInRad;
            PreprocessAmount = preprocessAmount;
        }


        /// <summary>
        /// Extrude a sketch with a given distance.
        /// </summary>
        /// <param name="sketchEntity">Source sketch entity.</param>
        /// <param name="distance">Direction and magnitude of extrude.</param>
        public Extrude(SketchEntity sketchEntity, Vector3D distance, bool preprocessAmount = false) : base(null, sketchEntity)
        {
            Distance = distance;
            PreprocessAmount = preprocessAmount;
        }

        public override T FeatureBodyPart => GetResult();

        /// <summary>
        /// Extrudes the sketch.
        /// </summary>
        protected override bool ExecuteInternal(T previousResult)
        {
            Result = GetResult();
            return true;
        }

        protected override Entity[] GetVisualReferenceInternal()
        {
            Entity[] visualReference = new Entity[0];

            if (Result != null)
                visualReference = new Entity[] { FeatureBodyPart };

            return visualReference;
        }



        public override void AsXmlElementInternal(XmlDocument doc, XmlElement sketches, ref XmlElement extrude, string outputFolder)
        {
            base.AsXmlElementInternal(doc, sketches, ref extrude, outputFolder);

            if (_distance != null)
            {
                XmlElement distance = XmlElementVector3D(doc, DISTANCE_ELEMENT, _distance);
                extrude.AppendChild(distance);
            }
            else
            {
                XmlElement amount = XmlElementInterval(doc, EXTRUDE_AMOUNT_ELEMENT, _amount);
                extrude.AppendChild(amount);
            }

            XmlAttribute preprocessAttribute = doc.CreateAttribute(PREPROCESSED_ATTRIBUTE);
            preprocessAttribute.Value = PreprocessAmount.ToString();
            extrude.Attributes.Append(preprocessAttribute);

            if (DraftAngleInRad != 0)
            {
                XmlAttribute draftAngleAttribute = doc.CreateAttribute(DRAFT_ANGLE_ATTRIBUTE);
                draftAngleAttribute.Value = XmlConvert.ToString(DraftAngleInRad);
                extrude.Attributes.Append(draftAngleAttribute);
            }
        }

        protected override void FromXmlElementInternal(XmlElement element, string inputFolder, Dictionary<string, SketchEntity> rootSketchEntityById, Dictionary<string, Feature<T>> featureById, Dictionary<Feature<T>, SketchEntity> sketchByFeature, List<SketchEntity> sketchEntities)
        {
            XmlElement profile = (XmlElement)element.GetElementsByTagName(SKETCH_ELEMENT)[0];
            base.FromXmlElementInternal(profile, inputFolder, rootSketchEntityById, featureById, sketchByFeature, sketchEntities);

            XmlElement distance = (XmlElement)element.GetElementsByTagName(DISTANCE_ELEMENT)[0];
            if (distance != null)
            {
                Distance = FromXmlElementVector3D(distance);
            }
            else
            {
                XmlElement extrusionAmount = (XmlElement)element.GetElementsByTagName(EXTRUDE_AMOUNT_ELEMENT)[0];
                Amount = FromXmlElementInterval(extrusionAmount);
            }

            XmlAttribute preprocessAmount = element.Attributes[PREPROCESSED_ATTRIBUTE];
            PreprocessAmount = preprocessAmount == null ? false : bool.Parse(preprocessAmount.Value);

            XmlAttribute draftAngle = element.Attributes[DRAFT_ANGLE_ATTRIBUTE];
            DraftAngleInRad = draftAngle == null ? 0 : XmlConvert.ToDouble(draftAngle.Value);
        }
    }
}
