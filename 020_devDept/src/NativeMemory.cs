/*
 * Compares at most iLength characters of two arrays by ordinal value. It returns the difference at
 * the first mismatch, or else the difference of the clipped lengths.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using MathNet.Numerics.LinearAlgebra;

internal sealed class NativeMemory
{
	public NativeMemory()
	{
	}
	public static int CompareChars(char[] charArray1, char[] charArray2, int iLength)
	{
		if (charArray1 == null || charArray2 == null)
		{
			throw new ArgumentNullException();
		}
		int num = Math.Min(charArray1.Length, iLength);
		int num2 = Math.Min(charArray2.Length, iLength);
		int num3 = Math.Min(num, num2);
		for (int i = 0; i < num3; i++)
		{
			if (charArray1[i] != charArray2[i])
			{
				return (int)(charArray1[i] - charArray2[i]);
			}
		}
		// For abc against ab with iLength 5 this gives 3 - 2 = 1. With iLength 2 it gives 0.
		return num - num2;
	}
}
