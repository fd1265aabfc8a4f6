namespace devDept.Eyeshot.Meshing
{
	/// <summary>
	/// Defines the kind of smoothing to be applied.
	/// </summary>
	public enum mesherSmoothingType
	{
		/// <summary>
		/// Applies Laplacian smoothing to the mesh.<br />
		/// Laplacian is faster than AreaCentroidWeighted but it often changes the shape of meshed objects, so the smoothing process works excellent on triangles contained into a plane but pretty poorly on closed shapes.
		/// </summary>
		Laplacian = 0,
		/// <summary>
		/// Applies Area-Weighted Centroid smoothing.<br />
		/// AreaCentroidWeighted is a bit slower than Laplacian but clearly preserves the shape of meshed objects, so the smoothing process works good even on closed shapes.
		/// </summary>
		AreaCentroidWeighted
	}
}
