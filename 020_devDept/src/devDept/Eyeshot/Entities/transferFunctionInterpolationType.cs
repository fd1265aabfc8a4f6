namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the pre-defined transfer functions.
	/// </summary>
	public enum transferFunctionInterpolationType : byte
	{
		/// <summary>
		/// Byte-backed with explicit values 0 to 7, so Linear is the default.
		/// </summary>
		Linear = 0,
		Smoothstep = 1,
		EaseIn = 2,
		EaseOut = 3,
		EaseInOut = 4,
		Exponential = 5,
		Sigmoid = 6,
		Custom = 7
	}
}
