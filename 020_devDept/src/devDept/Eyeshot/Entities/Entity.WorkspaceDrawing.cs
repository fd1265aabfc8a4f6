using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The drawing steps and the per-frame state the workspace's passes use on an entity.</summary>
    public abstract partial class Entity
    {
        /// <summary>Set by the workspace for the frame: the entity is visible and inside the view.</summary>
        internal bool visibleAndInFrustum;

        /// <summary>The entity's size on the screen in pixels, as the workspace last measured it.</summary>
        internal double screenSize;

        /// <summary>The group the entity belongs to (-1: none).</summary>
        public int GroupIndex { get; set; } = -1;

        /// <summary>Whether the entity has what it needs to be drawn.</summary>
        internal virtual bool IsValidForDraw() => IsValid();

        /// <summary>The primitives the entity is drawn with in wireframe: points, triangles for the polygonal ones, lines otherwise.</summary>
        internal virtual shaderPrimitiveType GetPrimitiveTypeForWireframe(DrawParams data)
        {
            if (entityNature == entityNatureType.Point)
                return shaderPrimitiveType.Points;
            return IsPolygonal() ? shaderPrimitiveType.Triangles : shaderPrimitiveType.Lines;
        }

        internal virtual shaderPrimitiveType GetPrimitiveTypeForFlat(DrawParams data) => GetPrimitiveTypeForWireframe(data);

        internal virtual shaderPrimitiveType GetPrimitiveTypeForHiddenLines(DrawParams data) => GetPrimitiveTypeForWireframe(data);

        /// <summary>Sets the entity's line weight on the render context.</summary>
        internal virtual void SetLineWeight(RenderContextBase renderContext, float lineWeight)
        {
            renderContext.SetLineSize(lineWeight);
        }

        protected internal virtual void DrawFlatFast(DrawParams data) => DrawFlat(data);

        protected internal virtual void DrawHiddenLinesMaterialFast(RenderParams data) => DrawHiddenLinesMaterial(data);

        protected internal virtual void DrawIsocurvesForFlat(DrawParams data) => DrawIsocurves(data);

        /// <summary>The selection pick's passes of sub-curves, contours and sketch items (the base entity has none).</summary>
        protected internal virtual void DrawForSelectionSubCurves(DrawForSelectionParams data) { }
        protected internal virtual void DrawForSelectionSubContours(DrawForSelectionParams data) { }
        protected internal virtual void DrawForSelectionSketchCurves(DrawForSelectionParams data) { }
        protected internal virtual void DrawForSelectionSketchPoints(DrawForSelectionParams data) { }
    }
}
