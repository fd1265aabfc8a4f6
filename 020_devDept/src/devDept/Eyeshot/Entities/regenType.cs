namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the compilation and regeneration stage of the entity.
	/// </summary>
	public enum regenType : byte
	{
		/// <summary>
		/// No regeneration is needed.
		/// </summary>
		NotNeeded = 0,
		/// <summary>
		/// Same as <see cref="NotNeeded"/>.
		/// </summary>
		None = NotNeeded,
		/// <summary>
		/// Entity needs to be regenerated (recalculated).
		/// </summary>
		RegenAndCompile = 1,
		/// <summary>
		/// Entity needs to be compiled (redrawn).
		/// </summary>
		CompileOnly,
		/// <summary>
		/// Regeneration only, no compile (the code does not state its value; it follows the others).
		/// </summary>
		RegenOnly,
		/// <summary>
		/// Only the parent's data is regenerated (a parent block reference's, while a block is edited in place; the
		/// code does not state its value).
		/// </summary>
		ParentOnly
	}
}
