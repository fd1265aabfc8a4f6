namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the transfer function that controls the interpolation between control points.
	/// </summary>
	/// <param name="t">Non-dimensional distance between control points.</param>
	/// <returns>Non-dimensional weight between consecutive values. This should be a number in the [0; 1] interval.</returns>
	public delegate double InterpolationCurve(double t);

}
