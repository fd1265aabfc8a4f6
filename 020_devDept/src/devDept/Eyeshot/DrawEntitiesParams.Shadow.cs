using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial class DrawEntitiesParams
    {
        /// <summary>What the shadow maps of the list's drawing are fitted to.</summary>
        internal ShadowMapData.GfxShadowParams gfxShadowParams;
    }
}
