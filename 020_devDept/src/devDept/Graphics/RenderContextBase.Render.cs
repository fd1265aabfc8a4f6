using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The states and triangle calls the entities' drawing and rendering use. Part of the renderer
    /// stand-in (see RenderContextBase.cs): the states are kept, so that what is set can be read
    /// back, and nothing is drawn.
    /// </summary>
    public partial class RenderContextBase
    {
        private bool lightingEnabled = true;

        /// <summary>Which material colors follow the vertex colors.</summary>
        public colorMaterialType ColorMaterialMode { get; set; }

        /// <summary>The depth and stencil state last set.</summary>
        public depthStencilStateType CurrentDepthStencilState { get; private set; }

        /// <summary>The blend state last set.</summary>
        public blendStateType CurrentBlendState { get; private set; }

        public virtual void SetState(depthStencilStateType state, bool force = false)
        {
            CurrentDepthStencilState = state;
        }

        public virtual void SetState(blendStateType state, bool force = false)
        {
            CurrentBlendState = state;
        }

        /// <summary>Whether lighting is on (<see cref="SetLighting"/>).</summary>
        public bool LightingEnabled() => lightingEnabled;

        /// <summary>Takes the front diffuse color back to the material's.</summary>
        public virtual void ResetColorDiffuse() { }

        /// <summary>Saves the current shader, to be restored by <see cref="PopShader"/>.</summary>
        public virtual void PushShader() { }
        public virtual void PopShader() { }

        public virtual void DrawPlainTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals = null) { }
        public virtual void DrawSmoothTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals) { }
        public virtual void DrawColorPlainTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals) { }
        public virtual void DrawColorSmoothTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals) { }
        public virtual void DrawRichPlainTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals, PointF[] textureCoords) { }
        public virtual void DrawRichSmoothTriangles(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals, PointF[] textureCoords) { }
        /// <summary>Draws the triangles in the current color, ignoring the vertex colors.</summary>
        public virtual void DrawPlainTrianglesNoColors(IndexTriangle[] triangles, Point3D[] vertices, Vector3D[] normals) { }
        /// <summary>Draws the triangles of the points taken three by three, each corner with its normal.</summary>
        public virtual void DrawTriangles(Point3D[] points, Vector3D[] normals) { }
        /// <summary>Draws compiled graphics buffers as the given primitives (as compiled, for Undefined).</summary>
        public virtual void Draw(EntityGraphicsData data, primitiveType mode) => Draw(data);
        /// <summary>Draws the triangles of a vertex buffer.</summary>
        public virtual void DrawIndexedTriangles(VBOParams data) { }
        /// <summary>Draws the normals of the triangles (per triangle or per vertex), the given length long.</summary>
        public virtual void DrawNormals(Point3D[] vertices, IndexTriangle[] triangles, Vector3D[] normals, double length) { }
        public virtual void DrawNormalsPerVertex(Point3D[] vertices, IndexTriangle[] triangles, Vector3D[] normals, double length) { }
    }
}
