internal sealed partial class BoxValues
{
	/// <summary>
	/// Each axis is stored as an independent pair, and no setter checks that a minimum stays at or
	/// below its maximum.
	/// </summary>
	private double minX;

	private double maxX;

	private double minY;

	private double maxY;

	private double minZ;

	private double maxZ;

	/// <summary>
	/// Every axis starts fully open, with its minimum at double.MinValue and its maximum at
	/// double.MaxValue, so an axis that is never set spans the whole double range.
	/// </summary>
	public BoxValues()
	{
		SetMinX(double.MinValue);
		SetMaxX(double.MaxValue);
		SetMinY(double.MinValue);
		SetMaxY(double.MaxValue);
		SetMinZ(double.MinValue);
		SetMaxZ(double.MaxValue);
	}

	public double GetMinX()
	{
		return minX;
	}

	public void SetMinX(double value)
	{
		minX = value;
	}

	public double GetMaxX()
	{
		return maxX;
	}

	public void SetMaxX(double value)
	{
		maxX = value;
	}

	public double GetMinY()
	{
		return minY;
	}

	public void SetMinY(double value)
	{
		minY = value;
	}

	public double GetMaxY()
	{
		return maxY;
	}

	public void SetMaxY(double value)
	{
		maxY = value;
	}

	public double GetMinZ()
	{
		return minZ;
	}

	public void SetMinZ(double value)
	{
		minZ = value;
	}

	public double GetMaxZ()
	{
		return maxZ;
	}

	public void SetMaxZ(double value)
	{
		maxZ = value;
	}
}
