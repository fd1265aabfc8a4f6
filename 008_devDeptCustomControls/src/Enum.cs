namespace devDept.CustomControls
{
	/// <summary>
	/// Kind of dimension to create.
	/// </summary>
	public enum dimensionType
	{
		/// <summary>
		/// A linear dimension.
		/// </summary>
		Linear,
		/// <summary>
		/// A aligned dimension.
		/// </summary>
		Aligned,
		/// <summary>
		/// A radial dimension.
		/// </summary>
		Radial,
		/// <summary>
		/// A ordinate horizontal dimension.
		/// </summary>
		OrdinateHor,
		/// <summary>
		/// A ordinate vertical dimension.
		/// </summary>
		OrdinateVer,
		/// <summary>
		/// A angular dimension.
		/// </summary>
		Angular
	}

	public enum annotationType
	{
		/// <summary>
		/// A center mark annotation.
		/// </summary>
		CenterMark,
		/// <summary>
		/// A center line annotation.
		/// </summary>
		CenterLine,
		/// <summary>
		/// A balloon annotation.
		/// </summary>
		Balloon
	}

	/// <summary>
	/// Drawing sheet sizes in the ISO A and ANSI A to E series. Only A4 and ANSI A have separate
	/// landscape members.
	/// </summary>
	public enum formatType
	{
		A0_ISO,
		A1_ISO,
		A2_ISO,
		A3_ISO,
		A4_ISO,
		A4_LANDSCAPE_ISO,
		A_ANSI,
		A_LANDSCAPE_ANSI,
		B_ANSI,
		C_ANSI,
		D_ANSI,
		E_ANSI
	}
}
