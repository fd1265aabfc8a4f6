using System.Collections.Generic;

namespace devDept.Geometry
{
	/// <summary>
	/// Defines the interface for objects that uses indices.
	/// </summary>
	public interface IIndexObject
	{
		/// <summary>
		/// Check for duplicate indices.
		/// </summary>
		bool WouldContainDuplicates(IReadOnlyList<int> mappings);

		/// <summary>
		/// Reindex the indices using the specified mappings.
		/// </summary>
		/// <param name="mappings">New indices are automatically zero-based</param>
		void Reindex(IReadOnlyList<int> mappings);
	}
}
