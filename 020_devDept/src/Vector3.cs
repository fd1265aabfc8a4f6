/*
 * A stack-only mutable 3D vector of doubles, with length, in-place normalization and operators for
 * sum, difference, cross product, dot product and scaling.
 */
using System;

internal ref struct Vector3
{
	public double X;

	public double Y;

	public double Z;

	public Vector3(double x = 0.0, double y = 0.0, double z = 0.0)
	{
		X = x;
		Y = y;
		Z = z;
	}

	public double SquaredLength()
	{
		return X * X + Y * Y + Z * Z;
	}

	public double Length()
	{
		return Math.Sqrt(SquaredLength());
	}

	/// <summary>
	/// Divides in place and returns the length from before normalizing; a zero vector gives NaN
	/// components.
	/// </summary>
	public double Normalize()
	{
		double num = Length();
		X /= num;
		Y /= num;
		Z /= num;
		return num;
	}

	public static Vector3 operator +(scoped in Vector3 left, scoped in Vector3 right)
	{
		return new Vector3(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
	}

	public static Vector3 operator -(scoped in Vector3 left, scoped in Vector3 right)
	{
		return new Vector3(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
	}

	/// <summary>
	/// ^ is the cross product, so (1,0,0) ^ (0,1,0) gives (0,0,1).
	/// </summary>
	public static Vector3 operator ^(scoped in Vector3 left, scoped in Vector3 right)
	{
		return new Vector3(left.Y * right.Z - left.Z * right.Y, left.Z * right.X - left.X * right.Z, left.X * right.Y - left.Y * right.X);
	}

	/// <summary>
	/// * between two vectors is the dot product, while * with a double scales each component.
	/// </summary>
	public static double operator *(scoped in Vector3 left, scoped in Vector3 right)
	{
		return left.X * right.X + left.Y * right.Y + left.Z * right.Z;
	}

	public static Vector3 operator *(scoped in Vector3 vector, scoped in double factor)
	{
		return new Vector3(vector.X * factor, vector.Y * factor, vector.Z * factor);
	}
}
