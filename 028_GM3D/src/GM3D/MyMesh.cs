/*
 * Wraps an existing Eyeshot mesh and changes how its multicolour natures are drawn. For plain or
 * smooth multicolour meshes with triangles and vertices present, the per-vertex colours are drawn
 * with the alpha of the entity's Color. Any other nature, or missing data, falls back to the base
 * drawing. If anything throws, the base drawing is tried once more and a second failure is
 * swallowed, so the frame goes on without this entity.
 */
using DV = devDept.Eyeshot;
using E3D = devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Windows.Forms;

namespace GM3D
{
    public class MyMesh : devDept.Eyeshot.Entities.Mesh
    {
        public MyMesh(devDept.Eyeshot.Entities.Mesh mesh) : base(mesh, false) { }

        protected override void DrawEntity(RenderContextBase context, object myParams)
        {
            try {
                // Only the alpha of Color is used, so the entity's transparency applies on top of
                // the per-vertex colours.
                byte alpha = Color.A;
                bool validData = (base.Triangles != null && base.Triangles.Length > 0 &&
                    this.Vertices != null && this.Vertices.Length > 0);

                switch (base.MeshNature)
                {
                    case natureType.MulticolorPlain:
                        if (validData)
                            context.DrawMulticolorPlainTriangles(base.Triangles, Vertices, base.Normals, alpha);
                        else
                            base.DrawEntity(context, myParams);
                        break;

                    case natureType.MulticolorSmooth:
                        if (validData)
                            context.DrawMulticolorSmoothTriangles(base.Triangles, Vertices, base.Normals, alpha);
                        else
                            base.DrawEntity(context, myParams);
                        break;

                    default:
                        base.DrawEntity(context, myParams);
                        break;
                }
            } catch {
                // Se l'override fallisce (dati corrotti), prova disegno standard.
                try { base.DrawEntity(context, myParams); } catch { }
            }
        }
    }
}
