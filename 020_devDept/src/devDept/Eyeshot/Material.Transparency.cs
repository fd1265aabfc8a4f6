namespace devDept.Eyeshot
{
    public partial class Material
    {
        /// <summary>How much of the environment map the material reflects (0 none, 1 a mirror).</summary>
        public float Environment { get; set; }
    }
}
