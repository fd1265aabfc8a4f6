namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the material type of a geometric tolerance.
	/// </summary>
	public enum pmiMaterialConditionType
	{
		/// <summary>
		/// None is 0, so unset values mean no material condition.
		/// </summary>
		None = 0,
		Maximum = 1,
		Least = 2,
		RegardlessOfFeatureSize = 3
	}
}
