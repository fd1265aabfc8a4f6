using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The saved form of the entity; the kinds of entity that are saved that way make theirs (null here).</summary>
        public virtual EntitySurrogate ConvertToSurrogate() => null;
    }
}
