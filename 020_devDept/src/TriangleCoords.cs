/*
 * Three limit specs read in sequence from a bit reader, each exposed as a [start, end] float pair.
 * GetSharedId requires all three to report the same precision and returns it, throwing
 * ArgumentException otherwise.
 */
using System;
using devDept.Geometry;
using System.Diagnostics.CodeAnalysis;

internal sealed class TriangleCoords
{
	private LimitSpec first = null;
	private LimitSpec second = null;
	private LimitSpec third = null;
	public TriangleCoords(LimitSpec first, LimitSpec second, LimitSpec third)
	{
		this.first = first;
		this.second = second;
		this.third = third;
	}
	public float[] FirstCoords()
	{
		return new float[2]
		{
			first.GetStart(),
			first.GetEnd()
		};
	}
	public float[] SecondCoords()
	{
		return new float[2]
		{
			second.GetStart(),
			second.GetEnd()
		};
	}
	public float[] ThirdCoords()
	{
		return new float[2]
		{
			third.GetStart(),
			third.GetEnd()
		};
	}
	public int GetSharedId()
	{
		int num = first.GetPrecision();
		int num2 = second.GetPrecision();
		int num3 = third.GetPrecision();
		if (num != num2 || num != num3)
		{
			throw new ArgumentException(StringTable.GetString(-1373308574));
		}
		return num;
	}
	public static TriangleCoords Read(BitReader reader)
	{
		// C# evaluates arguments left to right, so the first spec read from the stream becomes
		// first, then second, then third.
		return new TriangleCoords(LimitSpec.ReadFrom(reader), LimitSpec.ReadFrom(reader), LimitSpec.ReadFrom(reader));
	}
}
