namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the format type of angles in dimensions.
	/// </summary>
	public enum angleFormatType : byte
	{
		/// <summary>
		/// Byte-backed with explicit values, so DecimalDegrees (0) is what an unset field holds.
		/// </summary>
		DecimalDegrees = 0,
		Radians = 1,
		Gradians = 2,
		DegMinSec = 3
	}
}
