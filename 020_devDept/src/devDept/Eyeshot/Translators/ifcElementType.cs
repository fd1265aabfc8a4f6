namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the IFC entity type of a feature listed in a <see cref="BlockReference"/> entity.
	/// </summary>
	public enum ifcElementType
	{
		/// <summary>
		/// Only Undefined is numbered, so inserting a member renumbers every member after it.
		/// </summary>
		Undefined = 0,
		IfcWall,
		IfcWallStandardCase,
		IfcSlab,
		IfcRoof,
		IfcColumn,
		IfcBeam,
		IfcFooting,
		IfcWindow,
		IfcDoor,
		IfcMember,
		IfcFurnishingElement,
		IfcOpeningElement,
		IfcBuildingElementProxy,
		IfcElementAssembly,
	}
}
