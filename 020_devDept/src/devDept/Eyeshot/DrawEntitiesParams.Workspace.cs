using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A list's drawing as the workspace runs it: the workspace, what to draw (selectable only,
    /// within scope, frozen, sketch or wireframe entities), how (halo, separate buffers, depth only)
    /// and what was found on the way (selected, transparent, frozen entities).
    /// </summary>
    public partial class DrawEntitiesParams
    {
        internal DrawEntitiesParams(IWorkspace workspace, IList<Entity> entities, DrawParams drawParams, bool simplify)
        {
            Workspace = workspace;
            entList = entities;
            DrawParams = drawParams;
            if (drawParams != null && drawParams.RenderContext == null)
                drawParams.RenderContext = workspace?.RenderContext;
            this.simplify = simplify;
        }

        internal DrawEntitiesParams() { }

        /// <summary>Sets an entity's attributes before it is drawn; false skips the entity.</summary>
        internal delegate bool SetHiddenLinesAttributesFunc(DrawEntitiesParams p, out bool isSelected, ref Entity ent, bool isOpaquePass);

        internal SetHiddenLinesAttributesFunc SetAttributesFunc;
        /// <summary>Sets the render states of a selected entity: primitive, parameters, color, material name, entity color, selected itself, selected.</summary>
        internal Action<shaderPrimitiveType, DrawParams, Color, string, Color, bool, bool> SetStatesFunc;
        /// <summary>Draws a transparent entity in the fast pass.</summary>
        internal Action<DrawParams, Entity, GfxAttributesWire> drawFastTransparencyEntityCallBack;
        /// <summary>Draws an entity for the selection pick.</summary>
        internal WorkspaceDrawForSelectionEntityDelegate drawCallBack;
        /// <summary>What the programs are given, and how the matrices and colors are set for polygons, wires and texts.</summary>
        internal ShaderParameters ShaderParams;
        internal WorkspaceSetMatrixAndColorFunc SetMatrixAndColorForPolygons;
        internal WorkspaceSetMatrixAndColorFunc SetMatrixAndColorForWire;
        internal WorkspaceSetMatrixAndColorFunc SetMatrixAndColorForText;

        internal IWorkspace Workspace;
        internal BlockKeyedCollection Blocks;
        internal LayerKeyedCollection layers;
        internal Material defaultMaterial;
        /// <summary>The box of the entities drawn (the shadows are fitted to it).</summary>
        internal IBoundingBoxSettings boundingBox;

        internal bool SelectableOnly;
        internal bool SelectInScope;
        internal bool UseMaterial = true;
        internal bool animating;
        internal bool shouldUseSeparateBuffers;
        internal bool isProgressiveDrawing;
        internal bool isDrawingWithHalo;
        internal bool isDrawingStaticWithHalo;
        internal bool isDrawingDynamicWithHalo;
        internal bool isDrawingSketchEntities;
        internal bool isDrawingWireframeEntities;
        internal bool drawZBufferOnly;
        internal bool drawFrozen;

        /// <summary>Set while drawing when a selected, a transparent, a frozen entity was met.</summary>
        internal bool selectionFound;
        internal bool transparencyFound;
        internal bool frozenFound;
    }
}
