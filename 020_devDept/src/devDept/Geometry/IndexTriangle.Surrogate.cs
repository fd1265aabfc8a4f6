using devDept.Serialization;

namespace devDept.Geometry
{
    public partial class IndexTriangle
    {
        /// <summary>A copy of another triangle's vertex indices.</summary>
        protected IndexTriangle(IndexTriangle another) : this(another.V1, another.V2, another.V3)
        {
        }

        /// <summary>The saved form of the triangle.</summary>
        public virtual IndexLineSurrogate ConvertToSurrogate() => new IndexLineSurrogate(this);
    }
}
