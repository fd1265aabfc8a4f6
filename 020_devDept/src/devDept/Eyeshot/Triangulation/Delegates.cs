namespace devDept.Eyeshot.Triangulation
{
	/// <summary>
	/// Represents a scalar field function.
	/// </summary>
	/// <param name="x">x-coordinate of the point of the scalar field.</param>
	/// <param name="y">y-coordinate of the point of the scalar field.</param>
	/// <returns>A float value representing the scalar field.</returns>
	public delegate float ScalarField2D(float x, float y);
}
