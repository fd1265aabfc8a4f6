namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the action to be carried out in case of skipping regeneration of curve.
	/// <remarks>
	/// <para>Warning: this type is for test purpose only.</para>
	/// </remarks>
	/// </summary>
	public enum skipActionType
	{
		/// <summary>
		/// Skip.
		/// </summary>
		Skip = 0,
		/// <summary>
		/// DoAnyway.
		/// </summary>
		DoAnyway = 1,
		/// <summary>
		/// Remove.
		/// </summary>
		Remove = 2
	}
}
