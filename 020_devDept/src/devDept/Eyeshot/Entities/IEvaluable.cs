namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the interface for evaluable objects.
	/// </summary>
	public interface IEvaluable
	{
		/// <summary>
		/// Evaluates the current NURBS entity on specified direction.
		/// </summary>
		/// <param name="u">Parameter along specified direction.</param>
		/// <param name="d">Direction (d=0 for u direction, d=1 for v direction,...) along which the derivative is computed.</param>
		Geometry.Vector3D[] Evaluate(double u, int d);
	}
}
