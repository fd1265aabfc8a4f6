using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>What an entity's Draw* methods receive: the render context.</summary>
    public partial class DrawParams
    {
        public RenderContextBase RenderContext { get; set; }
        /// <summary>True while the entity being drawn is selected.</summary>
        public bool Selected { get; set; }
        /// <summary>True while a block reference above the entity is selected.</summary>
        public bool ParentSelected { get; set; }
        /// <summary>True when the entity is drawn gray (not isolated, or grayed by its parent).</summary>
        public bool ForceGray { get; set; }
        /// <summary>True while the selection halo is drawn.</summary>
        public bool IsDrawingForHalo { get; set; }
        /// <summary>The colors and material of a section's inside (cut by a clipping plane), normal and selected.</summary>
        public Color InsideColor { get; set; }
        public Color InsideSelectionColor { get; set; }
        public Material InsideMaterial { get; set; }
        /// <summary>The factor of the entities' line weights.</summary>
        public float LineWeightFactor { get; set; } = 1;
        /// <summary>The line weight of the edges, and its factor for selected ones.</summary>
        public float EdgeThickness { get; set; } = 1;
        public float SelectionLineWeightScaleFactor { get; set; } = 1;
        /// <summary>The block references above the entity being drawn, the nearest on top.</summary>
        public Stack<BlockReference> Parents { get; set; } = new Stack<BlockReference>();

        /// <summary>The selection being drawn (the permanent one or the one in progress).</summary>
        public selectionStatusType SelectionStatus { get; set; }
        /// <summary>Whether the context is Direct3D's (texture coordinates flipped); the renderer stand-in is none.</summary>
        public bool Direct3D => RenderContext != null && RenderContext.IsDirect3D;
        /// <summary>The transformation of the block references above the entity (null at the top).</summary>
        public Transformation Transformation { get; set; }
        /// <summary>The color, line weight and line type the entity is drawn with.</summary>
        public GfxAttributes Attributes { get; set; }
        /// <summary>True while a block reference above the entity can be clipped, is isolated, is drawn gray.</summary>
        public bool ParentClippable { get; set; }
        public bool ParentIsolated { get; set; }
        public bool ParentForceGray { get; set; }
        /// <summary>World units per screen pixel.</summary>
        public float ScreenToWorld { get; set; }
        /// <summary>The viewport being drawn.</summary>
        public Control.Viewport Viewport { get; set; }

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
