using System.Runtime.Serialization;

namespace devDept.Eyeshot.Entities
{
    public partial class PlanarEntity
    {
        /// <summary>Reads what the entity wrote; the kinds of planar entity read their plane and geometry after.</summary>
        protected PlanarEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
