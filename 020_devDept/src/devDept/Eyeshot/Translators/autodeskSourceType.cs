namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Defines the type of AutoCAD sources to be written.
	/// </summary>
	public enum autodeskSourceType : byte
	{
		/// <summary>
		/// Default mode.
		/// <para>All entities are associated to their non-complex blocks by the block Ids.</para>
		/// <para>Complex block references are exploded into simple blocks.</para>
		/// <para>Volume furniture is exported as unsupported data.</para>
		/// </summary>
		Default,
		/// <summary>
		/// Clears block Ids or block names of anonymous type only for the purpose of generating precompiled compilations.
		/// </summary>
		Anonymous,
		/// <summary>
		/// Assigns a unique alphanumeric identifier to any blocks used in generating precompiled collections.
		/// </summary>
		Exploded
	}
}
