using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>What an entity's Draw* methods receive: the render context.</summary>
    public partial class DrawParams
    {
        public RenderContextBase RenderContext { get; set; }

        public DrawParams() { }
        public DrawParams(RenderContextBase renderContext) { RenderContext = renderContext; }
    }

    /// <summary>What an entity's Render method receives.</summary>
    public partial class RenderParams : DrawParams
    {
        public RenderParams() { }
        public RenderParams(RenderContextBase renderContext) : base(renderContext) { }
    }

    /// <summary>What an entity's Compile method receives.</summary>
    public partial class CompileParams
    {
        public RenderContextBase RenderContext { get; set; }

        public CompileParams() { }
        public CompileParams(RenderContextBase renderContext) { RenderContext = renderContext; }
    }
}
