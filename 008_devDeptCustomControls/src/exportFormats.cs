using System;

namespace devDept.CustomControls
{
	/// <summary>
	/// Bit flags. Each value is a distinct power of two so formats combine with |, and All is the
	/// union of the four.
	/// </summary>
	[Flags]
	public enum exportFormats
	{
		/// <summary>
		/// Exports a point cloud document.
		/// </summary>
		PointCloud = 1,
		/// <summary>
		/// Exports a surface and brep document.
		/// </summary>
		SurfaceAndBrep = 2,
		/// <summary>
		/// Exports an Autodesk document.
		/// </summary>
		Autodesk = 4,
		/// <summary>
		/// Exports a SolidWorks document. Only triangle mesh is exported. 
		/// </summary>
		Mesh = 8,
		/// <summary>
		/// Exports all importable format.
		/// </summary>
		All = PointCloud | SurfaceAndBrep | Autodesk | Mesh
	}
}
