namespace devDept.Eyeshot.Entities
{
    public partial class TrimCurve
    {
        /// <summary>The shell, face and loop (the face's parametric surface) of the trim.</summary>
        internal Brep.FaceAddress Address;

        internal Brep.FaceAddress Owner
        {
            get => Address;
            set => Address = value;
        }

        internal Brep.FaceAddress FaceAddress
        {
            get => Address;
            set => Address = value;
        }

        internal Brep.FaceAddress TrimSenseData
        {
            get => Address;
            set => Address = value;
        }

        /// <summary>How the faces on the two sides of an intersection trim meet (the boolean writes it as <see cref="Curve.intersectionFaceRelation"/>).</summary>
        internal Brep.Face.FaceRelation Relation
        {
            get => intersectionFaceRelation;
            set => intersectionFaceRelation = value;
        }

        partial void CopyBrepData(TrimCurve another)
        {
            Address = another.Address;
            intersectionFaceRelation = another.intersectionFaceRelation;
            intersectionFaceIndices = another.intersectionFaceIndices == null ? null : (int[])another.intersectionFaceIndices.Clone();
        }
    }
}
