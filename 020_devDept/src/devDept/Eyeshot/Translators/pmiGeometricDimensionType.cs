namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the type of PMI geometric dimension.
	/// </summary>
	public enum pmiGeometricDimensionType
	{
		/// <summary>
		/// Explicit values 0 to 13, so Straightness is the value of an unset field.
		/// </summary>
		Straightness = 0,
		Flatness = 1,
		Circularity = 2,
		Cylindricity = 3,
		ProfileOfLine = 4,
		ProfileOfSurface = 5,
		Angularity = 6,
		Perpendicularity = 7,
		Parallelism = 8,
		Position = 9,
		Concentricity = 10,
		Symmetry = 11,
		CircularRunout = 12,
		TotalRunout = 13
	}
}
