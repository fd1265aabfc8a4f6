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

        internal Brep.FaceAddress aavf
        {
            get => Address;
            set => Address = value;
        }

        /// <summary>How the faces on the two sides of an intersection trim meet.</summary>
        internal Brep.Face.FaceRelation Relation;

        partial void CopyBrepData(TrimCurve another)
        {
            Address = another.Address;
            Relation = another.Relation;
        }
    }
}
