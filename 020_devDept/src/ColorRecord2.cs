/*
 * Converts a Color to and from three percentage fields: writing scales each 0–255 channel to
 * 0–100, and reading scales each value back to 0–255.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

internal sealed class ColorRecord2 : EntityBase
{
	public ColorRecord2(Color a, string b) : base(StringTable.GetString(-1373256704), false, b, a)
	{
		TypeNumber = 314;
		TypeLabel = StringTable.GetString(-1373355035);
	}

	public ColorRecord2(int I, int J, int rcf3, int rcf4, bool rcf5, bool rcf6, int seq)
		: base(I, J, rcf3, rcf4, rcf5, rcf6, seq)
	{
	}

	public override void StartParameters(Dictionary<string, int> eo)
	{
		base.StartParameters(eo);
		// 255 becomes 100.0 and 51 becomes 20.0; red and green end with ',' and blue closes the
		// list with ';'.
		double red = 100.0 * (double)(int)WriteColor.R / 255.0;
		double green = 100.0 * (double)(int)WriteColor.G / 255.0;
		double blue = 100.0 * (double)(int)WriteColor.B / 255.0;
		AppendDouble(red, ',');
		AppendDouble(green, ',');
		AppendDouble(blue, ';');
	}

	public override void ReadFields(string s, List<EntityBase> text)
	{
		string[] array = EntityBase.SplitFields(s);
		double a = Utility.DoubleParse(array[1]);
		// Field 0 is skipped. The cast truncates, so 50.0 percent gives 127.5 and then 127, not
		// 128.
		int red = (int)(a * 255.0 / 100.0);
		a = Utility.DoubleParse(array[2]);
		int green = (int)(a * 255.0 / 100.0);
		a = Utility.DoubleParse(array[3]);
		int blue = (int)(a * 255.0 / 100.0);
		WriteColor = Color.FromArgb(red, green, blue);
	}

	public Color GetColor()
	{
		return WriteColor;
	}
}
