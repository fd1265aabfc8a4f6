/// <summary>
/// Static helpers for uint buffers: fill an array with one value, copy an array from a start index
/// into a same-size array (earlier slots stay zero), or copy count values from an ElementCollector.
/// </summary>
internal sealed class MeshBufferUtil
{
	public static void Fill(uint[] values, uint value)
	{
		ArrayCopier2.Fill(value, values, (uint)values.Length);
	}

	public static uint[] CopyFrom(uint start, uint[] source)
	{
		uint[] array = new uint[source.Length];
		for (uint index = start; index < source.Length; index++)
		{
			array[(int)index] = source[index];
		}

		return array;
	}

	public static uint[] CopyFromBuffer(uint start, ElementCollector collector, uint count)
	{
		uint[] array = new uint[(int)count];
		BitPatcher.Copy(start, collector, 0u, array, count);
		return array;
	}
}
