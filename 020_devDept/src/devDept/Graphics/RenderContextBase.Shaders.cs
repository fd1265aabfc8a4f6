using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Graphics
{
    // Part of the renderer stand-in: the context's shader programs by type (none is compiled here, so
    // the table stays null and the entities skip setting theirs) and the block reference's
    // transformation the programs are set to.
    public partial class RenderContextBase
    {
        public Dictionary<shaderType, IShaderTechnique> Shaders { get; protected set; }

        /// <summary>The transformation the shader programs draw the block reference with.</summary>
        public Transformation BlockRefTransform { get; private set; }

        public void SetBlockRefTransform(Transformation transformation)
        {
            BlockRefTransform = transformation;
        }
    }
}
