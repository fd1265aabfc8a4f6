using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>The silhouette mesh kept between draws; dropped when the silhouettes' drawing mode changes.</summary>
        private TrimRegionData cachedSilhouetteMesh;

        /// <summary>The silhouette lines kept between draws; dropped with <see cref="cachedSilhouetteMesh"/>.</summary>
        private SilhoWireData cachedSilhouetteLines;

        /// <summary>True while the face batches and the edge lines are compiled into their graphics data.</summary>
        internal bool Compiling;

        /// <summary>The regeneration mode as the entity keeps it, set without what the solid's own setter adds (dropping the cached mesh).</summary>
        private regenType currentRegenMode
        {
            get => base.RegenMode;
            set => base.RegenMode = value;
        }

        /// <summary>Gives every face without a tessellation an empty one, so that the compile gathers all faces.</summary>
        private void PrepareForCompile()
        {
            PrepareForCompile(baseFaces);
            foreach (Face[] faces in innerFaces)
                PrepareForCompile(faces);
        }

        private static void PrepareForCompile(Face[] faces)
        {
            foreach (Face face in faces)
            {
                if (face.Tessellation == null)
                    face.Tessellation = new FastMesh(new float[0], new int[0], new float[0], false);
            }
        }

        /// <summary>Releases the graphics data of the face batches compiled last time.</summary>
        private void DisposeGraphicsData()
        {
            if (ColorGraphics == null)
                return;
            foreach ((EntityGraphicsData graphics, _) in ColorGraphics)
                graphics?.Dispose();
            ColorGraphics = null;
        }
    }
}
