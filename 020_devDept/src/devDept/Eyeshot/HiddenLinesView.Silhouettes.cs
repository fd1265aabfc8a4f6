using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    // Part of the renderer stand-in: the silhouettes the viewport draws in its hidden-lines display
    // mode. No outline is computed or drawn here; the data keeps the entity and the block
    // references it is seen through.
    public partial class HiddenLinesView
    {
        internal static SilhoWireData CalculateModelSilhouettes(Entity entity, Stack<BlockReference> parents, Point3D[] points,
            IndexTriangle[] triangles, IndexLine[] lines, bool isClosed)
        {
            return new SilhoWireData(entity, parents);
        }

        /// <summary>The same from a fast mesh's arrays (coordinates by three, triangle indices by three).</summary>
        internal static SilhoWireData CalculateModelSilhouettes(Entity entity, Stack<BlockReference> parents, float[] points,
            int[] triangles, IndexLine[] lines, bool isClosed)
        {
            return new SilhoWireData(entity, parents);
        }

        /// <summary>A mesh's silhouette data: its naked edges are its outline.</summary>
        internal static SilhoWireData GetNakedEdges(Entity entity, Stack<BlockReference> parents, Point3D[] points,
            IndexTriangle[] triangles, IndexLine[] lines, bool isClosed)
            => CalculateModelSilhouettes(entity, parents, points, triangles, lines, isClosed);

        /// <summary>The silhouettes of the entities prepared before a hidden-lines drawing (none computed here).</summary>
        internal static void PreProcessSilhouettesForDraw(IList<Entity> entities, PreProcessSilhouettesParams data)
        {
        }

        internal static void DrawModelSilhouettes(Entity entity, DrawSilhouettesParams data)
        {
        }
    }
}
