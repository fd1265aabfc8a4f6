namespace devDept.Geometry
{
	/// <summary>
	/// Defines the unit of printing line weights of CAD entities.
	/// </summary>
	public enum lineWeightPrintingUnitsType
	{
		/// <summary>
		/// Here 2 is Pixels, while in lineWeightUnitsType 2 is Default.
		/// </summary>
		Inches = 0,
		Millimeters = 1,
		Pixels = 2
	}
}
