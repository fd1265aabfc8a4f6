namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the pre-defined transfer functions.
	/// </summary>
	public enum transferFunctionType
	{
		/// <summary>
		/// Backed by int, unlike transferFunctionInterpolationType; Default is 0, so unset values
		/// read as Default.
		/// </summary>
		Default = 0,
		Grayscale = 1,
		HotMetal = 2,
		Bone = 3,
		Rainbow = 4
	}
}
