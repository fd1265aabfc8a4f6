// Stand-in: the base of the WPF viewport control. The control's window, device and drawing belong
// to the renderer, which is not rebuilt here; this base keeps the render context the workspace
// draws with, the renderer chosen and the control's life cycle (handle, paint, resize, dispose)
// as plain virtual steps, so that the workspace's own code runs over it.
using System;
using System.Drawing;
using System.Windows;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public abstract partial class WorkspaceBase : FrameworkElement, IDisposable
    {
        /// <summary>The render context the workspace draws with (null until the control has a handle).</summary>
        internal RenderContextBase renderContext;

        public RenderContextBase RenderContext
        {
            get { return renderContext; }
            set { renderContext = value; }
        }

        /// <summary>The render context, under the names the drawing code reads it by.</summary>
        internal RenderContextBase ActiveRenderContext => renderContext;

        /// <summary>The renderer the control creates its context for.</summary>
        public rendererType Renderer { get; set; } = rendererType.Direct3D;

        /// <summary>The font the workspace's texts use when none is set.</summary>
        internal static Font GetDefaultFont() => System.Drawing.SystemFonts.DefaultFont;

        /// <summary>True while the control is shown by a designer.</summary>
        public virtual bool IsDesignMode() => System.ComponentModel.DesignerProperties.GetIsInDesignMode(this);
    }
}
