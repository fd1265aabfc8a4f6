/*
 * Builds a multisampled framebuffer object with an RGBA color renderbuffer and a depth
 * renderbuffer. The depth renderbuffer is packed with stencil when the context supports
 * EXT_packed_depth_stencil. All of this happens in the constructor, which then restores whichever
 * framebuffer was bound before, or the default framebuffer when none was.
 */
using devDept.Graphics;
using OpenGL;

sealed class MultisampleRenderTarget : FBODrawSS
{
    const int GL_RENDERBUFFER_EXT = 0x8D41;
    const int GL_FRAMEBUFFER_EXT = 0x8D40;
    const int GL_RGBA = 0x1908;
    const int GL_DEPTH_COMPONENT = 0x1902;
    const int GL_DEPTH_STENCIL_EXT = 0x84F9;
    const int GL_COLOR_ATTACHMENT0_EXT = 0x8CE0;
    const int GL_DEPTH_ATTACHMENT_EXT = 0x8D00;
    const int GL_STENCIL_ATTACHMENT_EXT = 0x8D20;

    public MultisampleRenderTarget(RenderContextBase renderContext, int width, int height, int multisampling) : base(width, height)
    {
        CreateRenderbuffer(renderContext, multisampling);
    }

    int CreateRenderbuffer(RenderContextBase renderContext, int multisampling)
    {
        var glg = (OglRenderContext)renderContext;
        var prevFboBinded = glg.BoundFrameBuffer;

        // Storage uses the size given to the base constructor. Both renderbuffers get the same
        // sample count, which a multisampled framebuffer needs in order to be complete.
        renderBuffer0_ID = gl.GenRenderbuffersEXT();
        gl.BindRenderbufferEXT(GL_RENDERBUFFER_EXT, renderBuffer0_ID);
        gl.RenderbufferStorageMultisampleEXT(GL_RENDERBUFFER_EXT, multisampling, GL_RGBA, GetWidth(), GetHeight());
        renderBuffer1_ID = gl.GenRenderbuffersEXT();
        gl.BindRenderbufferEXT(GL_RENDERBUFFER_EXT, renderBuffer1_ID);

        bool packDepthAndStencil = false;
        // With packed depth-stencil, the one second renderbuffer is later attached as both the
        // depth and the stencil attachment. Otherwise it holds depth only and no stencil is
        // attached.
        if (glg.gl.EXT_packed_depth_stencil)
        {
            packDepthAndStencil = true;
            gl.RenderbufferStorageMultisampleEXT(GL_RENDERBUFFER_EXT, multisampling, GL_DEPTH_STENCIL_EXT, GetWidth(), GetHeight());
        }
        else
            gl.RenderbufferStorageMultisampleEXT(GL_RENDERBUFFER_EXT, multisampling, GL_DEPTH_COMPONENT, GetWidth(), GetHeight());

        // Create the framebuffer object:
        frameBufferID = gl.GenFramebuffersEXT();
        // Bind the framebuffer that we are using:
        Bind(renderContext);
        // Attach the renderbuffers to the framebuffer:

        gl.FramebufferRenderbufferEXT(GL_FRAMEBUFFER_EXT, GL_COLOR_ATTACHMENT0_EXT, GL_RENDERBUFFER_EXT, renderBuffer0_ID);
        gl.FramebufferRenderbufferEXT(GL_FRAMEBUFFER_EXT, GL_DEPTH_ATTACHMENT_EXT, GL_RENDERBUFFER_EXT, renderBuffer1_ID);
        if (packDepthAndStencil)
            gl.FramebufferRenderbufferEXT(GL_FRAMEBUFFER_EXT, GL_STENCIL_ATTACHMENT_EXT, GL_RENDERBUFFER_EXT, renderBuffer1_ID);

        // Is our frame buffer object supported?:
        status = gl.CheckFramebufferStatusEXT(GL_FRAMEBUFFER_EXT);

        FBODrawSS.CheckFramebuffer(GetFrameBufferID());

        // Bind above switched to this framebuffer to attach the renderbuffers, so rebinding the
        // earlier target leaves the caller's binding as it was.
        if (prevFboBinded == null)
            FBODrawSS.BindDefault(renderContext);
        else
            // We restore the previous FBO binded
            prevFboBinded.Bind(renderContext);

        return GetFrameBufferID();
    }
}
