using devDept.Graphics;

namespace devDept.Eyeshot
{
    public partial class DrawEntitiesParams
    {
        /// <summary>What the shadow maps of the list's drawing are fitted to.</summary>
        internal ShadowMapData.GfxShadowParams gfxShadowParams;

        /// <summary>The index of the first active light that casts a shadow (-1 for none).</summary>
        internal int GetFirstShadowLight()
        {
            LightSettings[] lights = gfxShadowParams?.activeLights;
            for (int i = 0; lights != null && i < lights.Length; i++)
                if (lights[i].Active && lights[i].YieldShadow)
                    return i;
            return -1;
        }
    }
}
