using devDept.Geometry.ConstraintSolver;
using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the interface for objects that can be used as an anchor in a parametric assembly.
	/// Supported by <see cref="BlockReference"/> and <see cref="NestedBlockReference"/>.
	/// </summary>
	public interface IMateable
	{
		/// <summary>
		/// Internal and without a body, so only types inside this assembly can implement IMateable.
		/// </summary>
		internal ConstraintData ResolveConstraintData(Stack<BlockReference> parentBlockReferences);
	}
}
