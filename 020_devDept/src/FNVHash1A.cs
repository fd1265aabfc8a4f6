/*
 * Computes the 32-bit FNV-1a hash of a string's UTF-16 code units; null gives 0 and an empty
 * string gives the offset basis.
 */
#nullable enable
internal sealed class FNVHash1A
{
	internal static uint ComputeHash(string? data)
	{
		uint FNV132Basis = 2166136261;
		uint hash = 0;

		if (data != null)
		{
			hash = FNV132Basis;
			for (int i = 0; i < data.Length; i++)
			{
				// XOR comes before the multiply, and in the default unchecked context the product
				// wraps modulo 2^32.
				hash = (uint)(data[i] ^ hash) * 16777619;
			}
		}

		return hash;
	}
}
#nullable disable
