namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the type of motion.
	/// </summary>
	public enum motionType : byte
	{
		/// <summary>
		/// Undefined motion.
		/// </summary>
		Undefined = (byte) 0,
		/// <summary>
		/// Rapid motion.<br/>
		/// Blade will move towards the given point at the fastest rate possible.
		/// </summary>
		G00 = (byte) 1,
		/// <summary>
		/// Linear motion.<br/>
		/// Blade will rotate around the spindle axis to the given point.<br/>
		/// Feed rate will be the value given or the value set using <see cref="VisualToolpath.SetFeedrate"/> method or <see cref="machineModelBase.DefaultFeedrate"/>.
		/// </summary>
		G01 = (byte) 2,
		/// <summary>
		/// Clockwise circular interpolation motion.<br/>
		/// Blade will rotate to the final point around an axis parallel to the spindle axis and passing through the center. Clockwise refers to the command given facing the tool, while rotating and advancing in the axis Z+.
		/// </summary>
		G02 = (byte) 3,
		/// <summary>
		/// Counter-clockwise circular interpolation motion.<br/>
		/// Blade will rotate to the final point around an axis parallel to the spindle axis and passing through the center. Counter-clockwise refers to the command given facing the tool, while rotating and advancing in the axis Z+.
		/// </summary>
		G03 = (byte) 4,
		/// <summary>
		/// Drilling motion / Central drill (with control of the exit from the hole).
		/// </summary>
		G81 = (byte) 5,
		/// <summary>
		/// Drilling motion / Central drill with spotfacing (with control of the exit from the hole).
		/// </summary>
		G82 = (byte) 6,
		/// <summary>
		/// Deep hole drilling motion.
		/// </summary>
		G83 = (byte) 7,
		/// <summary>
		/// Rigid tap motion.
		/// </summary>
		G84 = (byte) 8
	}
}
