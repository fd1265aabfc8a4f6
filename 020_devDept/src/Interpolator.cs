/*
 * Wraps a primary and a secondary evaluator built from the same model source and blends two values
 * with a stored exponent. With an exponent below 1, Blend returns the geometric interpolation
 * a·(b/a)^c. At 1 or above, it returns b unchanged.
 */
using System;
using System.IO.Compression;

internal sealed class Interpolator
{
	private PrimaryEvaluator primaryEvaluator = null;
	private SecondaryEvaluator secondaryEvaluator = null;
	private double exponent = 0.0;
	public Interpolator(ModelSource2 source, double value, bool flag)
	{
		primaryEvaluator = new PrimaryEvaluator(source);
		secondaryEvaluator = new SecondaryEvaluator(source, flag);
		exponent = value;
	}
	public void SetExponent(double value)
	{
		exponent = value;
	}
	public double Exponent()
	{
		return exponent;
	}
	/// <summary>
	/// Reports the same exponent-below-1 condition that makes Blend interpolate.
	/// </summary>
	public bool IsCompressed()
	{
		return exponent < 1.0;
	}

	public double EvaluatePrimary(Bits bits)
	{
		return primaryEvaluator.Evaluate(bits);
	}

	public double EvaluateSecondary(EdgeKey key, bool flag)
	{
		return secondaryEvaluator.Evaluate(key, flag);
	}
	public double Blend(double a, double b)
	{
		return Blend(a, b, exponent);
	}
	/// <summary>
	/// Example: a=4, b=16, c=0.5 gives (16/4)^0.5·4 = 8; c=0 gives a.
	/// </summary>
	public static double Blend(double a, double b, double c)
	{
		double value;
		if (c < 1.0)
		{
			value = System.Math.Pow(b / a, c) * a;
		}
		else
		{
			value = b;
		}
		return value;
	}
}
