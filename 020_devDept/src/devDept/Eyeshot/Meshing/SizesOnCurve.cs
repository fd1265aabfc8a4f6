using System;

namespace devDept.Eyeshot.Meshing
{
	/// <summary>
	/// Defines the size of the elements at the beginning and end of a curve.
	/// </summary>
	public class SizesOnCurve
	{
		/// <summary>
		/// Instantiates a new SizesOnCurve class with the same size at both ends.
		/// </summary>
		public SizesOnCurve(double size)
		{
			// Zero is accepted; only negative values are rejected.
			if (size < 0)
				throw new ArgumentOutOfRangeException("size", "Must be >= than 0.");

			this.startSize = this.endSize = size;
		}


		/// <summary>
		/// Instantiates a new SizesOnCurve class with the given start and end sizes.
		/// </summary>
		public SizesOnCurve(double startSize, double endSize)
		{
			// Each end is checked separately so the exception names the argument at fault.
			if (startSize < 0)
				throw new ArgumentOutOfRangeException("startSize", "Must be >= than 0.");

			if (endSize < 0)
				throw new ArgumentOutOfRangeException("endSize", "Must be >= than 0.");

			this.startSize = startSize;
			this.endSize = endSize;
		}

		/// <summary>
		/// Readonly fields with getter-only properties keep each instance immutable after
		/// construction.
		/// </summary>
		readonly double startSize, endSize;
		/// <summary>
		/// Size of starting element. Value must be >= 0.
		/// </summary>
		public double StartSize { get { return startSize; } }
		/// <summary>
		/// Size of ending element. Value must be >= 0.
		/// </summary>
		public double EndSize { get { return endSize; } }


		/// <summary>
		/// Swaps the StartSize with EndSize.
		/// </summary>
		/// <returns>New instance</returns>
		public SizesOnCurve Swap()
		{
			// The sizes were already checked when this instance was built, so this call never
			// throws, and the current instance is left unchanged.
			return new SizesOnCurve(EndSize, StartSize);
		}
	}
}
