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

        /// <summary>How the faces on the two sides of an intersection trim meet (the boolean writes it as <see cref="Curve.xof"/>).</summary>
        internal Brep.Face.FaceRelation Relation
        {
            get => xof;
            set => xof = value;
        }

        partial void CopyBrepData(TrimCurve another)
        {
            Address = another.Address;
            xof = another.xof;
            xog = another.xog == null ? null : (int[])another.xog.Clone();
        }
    }
}
