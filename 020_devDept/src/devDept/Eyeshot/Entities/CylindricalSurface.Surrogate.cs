using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
    public partial class CylindricalSurface
    {
        /// <summary>The cylinder back from its saved form, with the radius as the file's version keeps it.</summary>
        protected internal CylindricalSurface(CylindricalSurfaceSurrogate surrogate) : base(surrogate)
        {
            Radius = surrogate.GetRadius();
        }

        public override EntitySurrogate ConvertToSurrogate() => new CylindricalSurfaceSurrogate(this);
    }
}
