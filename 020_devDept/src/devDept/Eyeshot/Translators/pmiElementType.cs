namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the type of PMI element.
	/// </summary>
	public enum pmiElementType
	{
		/// <summary>
		/// Dimension is 0, so an unset pmiElementType reads as Dimension.
		/// </summary>
		Dimension = 0,
		GeometricTolerance = 1,
		Datum = 2,
		DatumTarget = 3
	}
}
