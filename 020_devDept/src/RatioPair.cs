/*
 * Holds a reference value and two values measured against it; SetValues sets both values to the
 * same number.
 */
using System.Xml.Serialization;

internal sealed class RatioPair
{
	public float Reference;
	public float Primary;
	public float Secondary;
	public RatioPair()
	{
		SetValues(0.0f, 0.0f);
	}
	public RatioPair(float reference = 0.0f, float value = 0.0f)
	{
		SetValues(reference, value);
	}
	public void SetValues(float reference, float value)
	{
		Reference = reference;
		Secondary = (Primary = value);
	}
	public void Clear()
	{
		SetValues(0.0f, 0.0f);
	}
	public double PrimaryRatio(bool invert)
	{
		return Ratio(Primary, invert);
	}
	public double SecondaryRatio(bool invert)
	{
		return Ratio(Secondary, invert);
	}
	public void CopyPrimaryToSecondary()
	{
		Secondary = Primary;
	}
	/// <summary>
	/// Divides the value by Reference. With invert and a value above Reference it returns
	/// Reference/value instead, so for positive numbers the inverted ratio is at most 1. Example:
	/// Reference 4, value 8 gives 2.0 plainly and 0.5 inverted.
	/// </summary>
	private double Ratio(double value, bool invert)
	{
		double num = Reference;
		if (invert && value > num)
		{
			value = num / value;
		}
		else
		{
			value /= num;
		}
		return value;
	}
}
