namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the type of PMI dimension.
	/// </summary>
	public enum pmiDimensionType
	{
		/// <summary>
		/// Explicit values 0 to 4; Linear is what an unset field holds.
		/// </summary>
		Linear = 0,
		Diameter = 1,
		Radius = 2,
		Angular = 3,
		CurveLength = 4
	}
}
