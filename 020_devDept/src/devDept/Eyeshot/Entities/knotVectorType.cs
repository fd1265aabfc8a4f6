namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the type of the NURBS knot vector.
	/// </summary>
	public enum knotVectorType : int
	{
		/// <summary>
		/// Backed by int, unlike most enums here; Undefined (0) is the value of an unset field.
		/// </summary>
		Undefined = 0,
		ClampedUniform = 1,
		ClampedNonUniform = 2,
		UnClampedUniform = 3,
		UnClampedNonUniform = 4,
		PiecewiseBezier = 5,
	}
}
