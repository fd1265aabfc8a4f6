using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>What the silhouettes of the entities are computed for: the camera, the frustum and the block references walked through.</summary>
    internal partial class PreProcessSilhouettesParams
    {
        internal Stack<BlockReference> Parents;
        internal BlockKeyedCollection Blocks;
        internal Camera Camera;
        internal FrustumParams FrustumParams;
        /// <summary>The hidden parts of the silhouettes are kept (for the z-buffer).</summary>
        internal bool KeepHiddenSegments;
    }
}
