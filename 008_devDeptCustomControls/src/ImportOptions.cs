using System;

namespace devDept.CustomControls
{
	/// <summary>
	/// Bit flags, each a distinct power of two. A new format needs the next free bit (512) and must
	/// also be added to All, or All will not include it.
	/// </summary>
	[Flags]
	public enum importFormats
	{
		/// <summary>
		/// Imports a point cloud document.
		/// </summary>
		PointCloud = 1,
		/// <summary>
		/// Imports a surface and brep document.
		/// </summary>
		SurfaceAndBrep = 2,
		/// <summary>
		/// Imports an Autodesk document.
		/// </summary>
		Autodesk = 4,
		/// <summary>
		/// Imports a SolidWorks document. Only triangle mesh is imported. 
		/// </summary>
		Mesh = 8,
		/// <summary>
		/// Imports a cnc.
		/// </summary>
		Cnc = 16,
		/// <summary>
		/// Imports an IFC file.
		/// </summary>
		Ifc = 32,
		/// <summary>
		/// Imports a FEM file.
		/// </summary>
		Fem = 64,
		/// <summary>
		/// Imports a PDF file.
		/// </summary>
		Pdf = 128,
		/// <summary>
		/// Imports an SVG file.
		/// </summary>
		Svg = 256,
		/// <summary>
		/// Imports any format.
		/// </summary>
		All = PointCloud | SurfaceAndBrep | Autodesk | Mesh | Cnc | Ifc | Fem | Pdf | Svg
	}

	/// <summary>
	/// Kinds of IFC entity. Unknown is 0, so it is the default value.
	/// </summary>
	public enum IfcObjectType
	{
		Unknown,
		/// <summary>
		/// Every member after Unknown is tagged as an IfcObject.
		/// </summary>
		IfcFile, //IfcObject
		IfcProject, //IfcObject
		IfcSite, //IfcObject
		IfcBuilding, //IfcObject
		IfcBuildingStorey, //IfcObject
		IfcElementAssembly, //IfcObject
		IfcFastener,  //IfcObject
		IfcMechanicalFastener,  //IfcObject
		IfcColumn,  //IfcObject
		IfcBeam,  //IfcObject
		IfcPlate,  //IfcObject
		IfcDiscreteAccessory,  //IfcObject
		IfcRailing,  //IfcObject
		IfcStair,  //IfcObject
		IfcBuildingElementProxy, //IfcObject
		IfcMember, //IfcObject
	}
}
