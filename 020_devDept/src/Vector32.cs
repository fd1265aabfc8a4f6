/*
 * A three-component double vector with addition, subtraction, scaling, dot and cross products,
 * length, distance and normalizing. As a struct, each operation returns a new value and leaves its
 * inputs unchanged.
 */
using System;
using System.Diagnostics;

internal struct Vector32
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double X;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double Y;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public double Z;

	public Vector32(double x, double y, double z)
	{
		X = x;
		Y = y;
		Z = z;
	}

	public double Length()
	{
		return Math.Sqrt(X * X + Y * Y + Z * Z);
	}

	public static Vector32 operator +(Vector32 a, Vector32 b)
	{
		double x = a.X + b.X;
		double y = a.Y + b.Y;
		double z = a.Z + b.Z;
		return new Vector32(x, y, z);
	}

	public static Vector32 operator -(Vector32 a, Vector32 b)
	{
		double x = a.X - b.X;
		double y = a.Y - b.Y;
		double z = a.Z - b.Z;
		return new Vector32(x, y, z);
	}

	public static Vector32 operator *(Vector32 a, double s)
	{
		return new Vector32(a.X * s, a.Y * s, a.Z * s);
	}

	public static double Dot(Vector32 a, Vector32 b)
	{
		return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
	}

	public static Vector32 Cross(Vector32 a, Vector32 b)
	{
		// Right-handed cross product: (1,0,0) × (0,1,0) gives (0,0,1).
		return new Vector32(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
	}

	public Vector32 Normalized()
	{
		double length = Length();
		if (length > 0.0) {
			return new Vector32(X / length, Y / length, Z / length);
		}
		// A zero vector has no direction, so it is returned as it is rather than divided by zero.
		return this;
	}

	public double DistanceTo(Vector32 O)
	{
		// Distance is the length of the difference, so (1,2,2) is 3 from the origin.
		return (this - O).Length();
	}

	public override string ToString()
	{
		return X + StringTable.GetString(-1373338650) + Y + StringTable.GetString(-1373338650) + Z;
	}
}
