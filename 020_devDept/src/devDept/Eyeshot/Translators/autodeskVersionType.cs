namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the version of AutoCAD supported.
	/// </summary>
	public enum autodeskVersionType
	{
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Release12 = 0,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Release13 = 1,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Release14 = 2,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2000 = 3,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2004 = 4,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2007 = 5,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2010 = 6,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2013 = 7,
		/// <remarks>
		/// AutoCAD can handle it.
		/// </remarks>
		Acad2018 = 8
	}
}
