namespace devDept.Geometry
{
	/// <summary>
	/// Defines the interface for vertices.
	/// </summary>
	public interface IVertex
	{
		/// <summary>
		/// Returns the coordinates as doubles; the interface does not fix the array length.
		/// </summary>
		double[] ToArray();
	}
}
