namespace devDept.Geometry
{
    public partial class Interval
    {
        /// <summary>True when the interval runs backwards (its high end below its low end).</summary>
        public bool IsDecreasing => High < Low;
    }
}
