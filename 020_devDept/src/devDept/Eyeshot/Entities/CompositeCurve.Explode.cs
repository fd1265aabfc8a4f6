using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class CompositeCurve
    {
        /// <summary>Copies of the curves the composite curve is made of, in order.</summary>
        public Entity[] Explode()
        {
            return CurveList.Select(c => (Entity)((Entity)c).Clone()).ToArray();
        }
    }
}
