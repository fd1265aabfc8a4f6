namespace devDept.Geometry
{
	/// <summary>
	/// Defines the status of a 2D point relative to contour or a closed <see cref="Polyline"/>.
	/// </summary>
	public enum pointStatusType
	{
		/// <summary>
		/// The point is outside the contour or the closed <see cref="Polyline"/>.
		/// </summary>
		Outside = 0,
		/// <summary>
		/// The point is inside the contour or the closed <see cref="Polyline"/>.
		/// </summary>
		Inside = 1,
		/// <summary>
		/// The point is onto the contour or the closed <see cref="Polyline"/>.
		/// </summary>
		Onto = 2,
		/// <summary>
		/// The new point is undetermined.<br />
		/// The base point is onto the boundary and the angle between the line connecting it with the base point and that tangent to the boundary at the base point is zero.
		/// </summary>
		Undetermined = 3
	}
}
