using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>The edges of the triangles, each once (vertex indices and the triangles beside them), built when the silhouettes are first drawn.</summary>
        private int[,] floatEdges;

        /// <summary>Draws the mesh's compiled graphics, as when none of its faces is selected.</summary>
        private void DrawStandard(DrawParams data)
        {
            data.RenderContext.Draw(drawData);
        }

        /// <summary>
        /// True when the mesh's own colours (those of its vertices, for the colour and multicolour
        /// natures) stand in place of the entity's colour, so that the colour set for it is ignored.
        /// </summary>
        internal bool IsSpecialColorIgnored()
        {
            switch (MeshNature)
            {
                case natureType.ColorPlain:
                case natureType.ColorSmooth:
                case natureType.MulticolorPlain:
                case natureType.MulticolorSmooth:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Sets the thickness of the lines drawn next.</summary>
        private static void SetLineWeightEnumToRenderWindow(DrawParams data, float thickness)
        {
            data.RenderContext.SetLineSize(thickness);
        }

        /// <summary>Releases the mesh's compiled graphics (the renderer's stand-in holds none); the caller asks for them to be compiled again.</summary>
        internal void DisposeAndNullifyRenderContextEntityCache(RenderContextBase context)
        {
            drawData?.Dispose();
            drawData = new EntityGraphicsData();
            drawEdgesData?.Dispose();
            drawEdgesData = null;
        }
    }
}
