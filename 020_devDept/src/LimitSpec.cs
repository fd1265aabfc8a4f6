/// <summary>
/// Holds a start, an end and a precision value. ReadFrom reads two singles and then a 32-bit
/// integer from the reader, logs a warning when the precision lies outside 0 to 32, and still
/// builds the spec with that value.
/// </summary>
internal sealed class LimitSpec
{
	private float start;
	private float end;
	private int precision;

	public LimitSpec(float start, float end, int precision)
	{
		this.start = start;
		this.end = end;
		this.precision = precision;
	}

	public float GetStart()
	{
		return start;
	}

	public float GetEnd()
	{
		return end;
	}

	public int GetPrecision()
	{
		return precision;
	}

	public static LimitSpec ReadFrom(BitReader reader)
	{
		ValueReader values = reader.GetReader();
		float start = values.ReadSingle();
		float end = values.ReadSingle();
		int precision = values.ReadInt32();
		if (precision < 0 || precision > 32)
		{
			values.Log.Warn(StringTable.GetString(-1373310880), StringTable.GetString(-1373308200) + precision.ToString());
		}
		return new LimitSpec(start, end, precision);
	}
}
