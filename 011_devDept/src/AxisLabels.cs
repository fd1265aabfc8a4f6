/// <summary>
/// Holds three independent text labels, one for the origin and one each for the X and Y axes.
/// </summary>
internal sealed class AxisLabels
{
	string origin;
	public string Origin
	{
		get { return origin; }
		set { origin = value; }
	}
	string axisX;
	public string AxisX
	{
		get { return axisX; }
		set { axisX = value; }
	}
	string axisY;
	public string AxisY
	{
		get { return axisY; }
		set { axisY = value; }
	}
}
