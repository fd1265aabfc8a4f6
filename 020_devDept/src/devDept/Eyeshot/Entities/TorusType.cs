namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the shape of the <see cref="Torus"/> entity.
	/// </summary>
	public enum torusType
	{
		/// <summary>
		/// Explicit values from 0, so Donut is what an unset torusType holds.
		/// </summary>
		Donut = 0,
		Apple = 1,
		Lemon = 2,
		Vortex = 3,
		/// <summary>A torus whose tube does not reach the axis (the donut).</summary>
		Ring = Donut
	}
}
