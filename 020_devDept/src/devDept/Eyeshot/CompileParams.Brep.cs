using devDept.Geometry;

namespace devDept.Eyeshot
{
    public partial class CompileParams
    {
        /// <summary>The document's materials, which an entity's material name is looked up in.</summary>
        public MaterialKeyedCollection Materials { get; set; }

        /// <summary>The document's layers, whose material an entity by layer takes.</summary>
        public LayerKeyedCollection Layers { get; set; }

        /// <summary>The material of the block reference the entity is compiled in, if any.</summary>
        public Material ParentMaterial { get; set; }

        /// <summary>The units of the entity's block, which texture lengths are given in.</summary>
        public linearUnitsType Units { get; set; }
    }
}
