namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the format type of linear dimensions.
	/// </summary>
	public enum linearDimensionUnitsType : byte
	{
		/// <summary>
		/// No member has value 0, so default(linearDimensionUnitsType) matches no named member.
		/// </summary>
		Scientific = (byte)1,
		Decimal = (byte)2,
		Engineering = (byte)3,
		Architectural = (byte)4,
		Fractional = (byte)5,
		WindowsDesktop = (byte)6
	}
}
