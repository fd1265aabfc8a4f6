namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>The scale of the reference's transformation along X.</summary>
        public double GetScaleFactorX() => Transformation.ScaleFactorX;
    }
}
