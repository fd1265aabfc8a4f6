namespace devDept.Geometry
{
	/// <summary>
	/// Defines the interface for triangles supporting color.
	/// </summary>
	public interface ITriangleSupportsColor
	{
		/// <summary>
		/// One byte per channel, so R, G and B each range from 0 to 255.
		/// </summary>
		byte R { get; set; }
		byte G { get; set; }
		byte B { get; set; }
	}
}
