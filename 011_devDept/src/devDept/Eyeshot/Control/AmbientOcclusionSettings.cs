/*
 * Holds ambient occlusion parameters derived from a quality level. The constructor first resolves
 * Auto from the render context's vendor, then fills radius, strength and render pass from static
 * per-quality lookups. The Radius and Strength setters reject non-positive values by throwing.
 */
namespace devDept.Eyeshot.Control
{
	public partial class AmbientOcclusionSettings
	{
		public enum aoQuality { Low, Standard, Auto }

		public AmbientOcclusionSettings(aoQuality quality, Graphics.RenderContextBase renderContext)
		{
			// Auto becomes Low on AMD and Standard otherwise; each lookup only checks for Low, so
			// Standard takes the non-Low value.
			if (quality == aoQuality.Auto)
				quality = renderContext.Vendor != Graphics.RenderContextBase.vendorName.AMD ? aoQuality.Standard : aoQuality.Low;
			Enabled = IsSupported();
			Radius = RadiusForQuality(quality);
			Strength = StrengthForQuality(quality);
			RenderPass = PassForQuality(quality);
		}

		internal static bool IsSupported() => true;

		internal static float RadiusForQuality(aoQuality a) => a == aoQuality.Low ? 0.0600f : 0.125f;

		internal static float StrengthForQuality(aoQuality a) => a == aoQuality.Low ? 0.76f : 0.72f;

		internal static AoRenderPass PassForQuality(aoQuality a) => a == aoQuality.Low ? AoRenderPass.Medium : AoRenderPass.High;

		internal static readonly float DepthThreshold = 0.97f;

		public bool Enabled;

		private float radius;

		public float Radius
		{
			get => radius;
			set
			{
				// Zero or negative values throw before assignment, so the previous radius stays
				// unchanged.
				if(value <= 0) throw new EyeshotException(ResourceDecoder.Lookup(665501922));
				radius = value;
			}
		}

		private float strength;

		public float Strength
		{
			get => strength;
			set
			{
				if(value <= 0) throw new EyeshotException(ResourceDecoder.Lookup(665501995));
				strength = value;
			}
		}

		internal AoRenderPass RenderPass;

		internal static readonly int SampleCount = 6;
	}
}
