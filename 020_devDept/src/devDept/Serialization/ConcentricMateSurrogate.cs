/*
 * Saves a concentric mate with the shared mate data and rebuilds a ConcentricMate from this
 * surrogate.
 */
using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Serialization
{
	[Serializable]
	public class ConcentricMateSurrogate : MateSurrogate
	{
		public ConcentricMateSurrogate(Mate obj) : base(obj)
		{
		}

		protected override Mate ConvertToObject()
		{
			return new ConcentricMate(this);
		}
	}
}
