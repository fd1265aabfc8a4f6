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
		Remove = 2,
		/// <summary>
		/// Ignore: leave the projected curves as they are.
		/// </summary>
		Ignore = 3,
		/// <summary>
		/// InvalidateProjectionInfo: drop the projection data, so that it is computed again.
		/// </summary>
		InvalidateProjectionInfo = 4,
		/// <summary>
		/// SkipHistoryAndDialogs: run a feature without adding it to the history or asking the user.
		/// </summary>
		SkipHistoryAndDialogs = 5,
		/// <summary>
		/// useRegenMode: do what the entity's regeneration mode asks.
		/// </summary>
		useRegenMode = 6
	}
}
