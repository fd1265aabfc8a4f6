using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class UtilityEx
    {
        /// <summary>Whether an entity has faces, whose material (not only its color) decides whether it is transparent in the rendered mode (a nested entity by the entity it wraps).</summary>
        internal static bool HasFaces(Entity entity) => entity is NestedEntity nested ? HasFaces(nested.entity) : entity is IFace;
    }
}
