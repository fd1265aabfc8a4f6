using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial class DrawParams
    {
        /// <summary>The parameters of a drawing pass over a viewport: its blocks, and what the programs are given (whose context is drawn with).</summary>
        public DrawParams(Control.Viewport viewport, BlockKeyedCollection blocks, ShaderParameters shaderParams)
        {
            Viewport = viewport;
            Blocks = blocks;
            ShaderParams = shaderParams;
            RenderContext = shaderParams?.RenderContext;
        }

        /// <summary>The blocks the block references drawn refer to.</summary>
        public BlockKeyedCollection Blocks { get; set; }
    }

    public partial class RenderParams
    {
        public RenderParams(Control.Viewport viewport, BlockKeyedCollection blocks, ShaderParameters shaderParams)
            : base(viewport, blocks, shaderParams)
        {
        }
    }

    public partial class DrawForSelectionParams
    {
        public DrawForSelectionParams() { }

        public DrawForSelectionParams(Control.Viewport viewport, BlockKeyedCollection blocks, ShaderParameters shaderParams)
            : base(viewport, blocks, shaderParams)
        {
        }
    }

    public partial class CompileParams
    {
        /// <summary>The parameters of a compilation with the render context of a workspace.</summary>
        public CompileParams(IWorkspace workspace) : this(workspace?.RenderContext)
        {
        }
    }
}
