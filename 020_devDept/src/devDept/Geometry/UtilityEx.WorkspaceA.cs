using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class UtilityEx
    {
        /// <summary>Whether the entity is a curve (the wireframe passes draw curves as lit strips).</summary>
        internal static bool IsCurve(Entity entity) => entity is ICurve;

        /// <summary>Whether the entity is made of faces that the rendered passes draw with a material.</summary>
        internal static bool IsEntityExplodable(Entity entity) => entity.IsPolygonal();
    }
}
