using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>The settings of the rendered display mode: environment mapping, shadows and planar reflections.</summary>
    public class DisplayModeSettingsRendered : DisplayModeSettings, IDisplayModeSettingsRendered
    {
        public bool EnvironmentMapping { get; set; }

        public DisplayModeSettingsRendered()
        {
            ShadowMode = shadowType.Playback;
        }

        /// <summary>The image the environment is mapped from (none: the renderer's default).</summary>
        public object EnvironmentMappingImage { get; set; }

        public realisticShadowQualityType RealisticShadowQuality { get; set; } = realisticShadowQualityType.Sharp;

        public bool PlanarReflections { get; set; }

        /// <summary>How strong the reflections are, from 0 (none) to 1.</summary>
        public float PlanarReflectionsIntensity { get; set; } = 0.5f;
    }
}
