using devDept.Eyeshot.Translators;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The IFC data of the entity, when it was read from or is to be written to an IFC file.</summary>
        public IfcProperties IfcProperties { get; set; }
    }
}
