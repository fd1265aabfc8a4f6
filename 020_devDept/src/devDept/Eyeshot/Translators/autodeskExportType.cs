namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the compression level type of the AutoCAD solid shell.
	/// </summary>
	public enum autodeskExportType : byte
	{
		/// <summary>
		/// Solid shells are embedded entirely into the AutoCAD document.
		/// <para>This option may cause the creation of large documents when dealing with massive solids.</para>
		/// </summary>
		Embedded,

		/// <summary>
		/// ACIS text strings exported in body and lump are replaced with hyperlinks (technically an AcIdPath).
		/// <para>This prevents your Autodesk document from becoming bloated but it also restricts the viewing of your Eyeshot entities to the Eyeshot environment only.</para>
		/// </summary>
		ExternalReference,

		/// <summary>
		/// ACIS text strings exported in body and lump, are replaced with hyperlinks (also called AcIdPaths).
		/// <para>This mode prevents your Autodesk document from becoming bloated but it also restricts the viewing of your Eyeshot entities to the Eyeshot environment only.</para>
		/// <para>Plus this mode overwrites any existing ACIS model that matches the file hyperlink.</para>
		/// </summary>
		ExternalReferenceOverwrite,
	}
}
