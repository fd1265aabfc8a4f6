using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Entity
    {
        /// <summary>Set when the entity's selected sub-items change, so that the flattened tree of selected items is built again.</summary>
        internal bool isDirtyForFlattenTree;

        /// <summary>True when the entity's faces take the texture length of their material (a solid's faces do).</summary>
        internal virtual bool UseMaterialTextureLength => false;

        /// <summary>Draws the entity's edges for picking, each in its own false colour; nothing for an entity without edges.</summary>
        protected internal virtual void DrawForSelectionEdges(DrawForSelectionParams data)
        {
        }

        /// <summary>Draws the entity's vertices for picking, each in its own false colour; nothing for an entity without vertices.</summary>
        protected internal virtual void DrawForSelectionVertices(DrawForSelectionParams data)
        {
        }

        /// <summary>Moves the entity's vertices as <see cref="TransformBy"/> does (each point once); whole tells that the whole entity moves.</summary>
        private protected virtual void ApplyTransformToVertices(Transformation transform, bool whole)
        {
            TransformPoints(_vertices, transform, NewPointSet());
        }

        /// <summary>Draws the silhouettes with lines of the given size.</summary>
        protected internal void DrawSilhouettes(DrawSilhouettesParams data, float thickness)
        {
            data.RenderContext?.SetLineSize(thickness);
            DrawSilhouettes(data);
        }

        /// <summary>True when the entity holds the geometry it is drawn from (its vertices); a solid adds its edges, faces and tessellation.</summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal virtual bool HasGeometryData()
        {
            return Vertices != null;
        }

        /// <summary>Takes over what a copy needs from the entity it is copied from; nothing at this level.</summary>
        private protected virtual void CopyCloneState(Entity ent)
        {
        }

        /// <summary>Draws what follows (a solid's face) in the colour: wires and the front and back materials.</summary>
        internal static void SetEntityColorForFace(DrawParams data, Color color)
        {
            data.RenderContext.SetColorWireframe(color);
            data.RenderContext.SetMaterialFrontDiffuse(color);
            data.RenderContext.SetMaterialBackDiffuse(color);
            data.RenderContext.SetMaterialFrontAmbient(color);
        }

        /// <summary>Draws what follows (a solid's face) with the material's colour.</summary>
        internal static void SetEntityMaterialForFace(DrawParams data, Material material)
        {
            data.RenderContext.SetMaterialFrontDiffuse(material.Diffuse);
            data.RenderContext.SetMaterialBackDiffuse(material.Diffuse);
        }
    }
}
