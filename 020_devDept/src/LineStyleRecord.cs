/*
 * A record holding two linked integer values plus two extra integer fields; the value constructor
 * sets type 118. StartParameters writes the four integers separated by commas and closed with ';'.
 * ReadFields reads them back from fields 1 to 4 and links the first two to entries in the list.
 */
using System.Collections.Generic;

using System.Drawing;

internal sealed class LineStyleRecord : EntityBase
{
	public int StartValue;

	public int EndValue;

	private int thirdField;

	private int fourthField;

	private int styleIndex;

	public LineStyleRecord(int p, int q, int k, bool dots, string text, Color col) : base(StringTable.GetString(-1373256674), dots, text, col)
	{
		StartValue = p;
		EndValue = q;
		styleIndex = k;
		thirdField = 0;
		// Both extra fields start at 0 here, and only ReadFields changes them.
		fourthField = 0;
		TypeNumber = 118;
		TypeLabel = StringTable.GetString(-1373255187);
	}

	public LineStyleRecord(int rowNdx, int elementClass, int internalZoneIdPrevious, int internalZoneIdNext, bool simpleBlock, bool blockVertexEven, int sequenceId)
		: base(rowNdx, elementClass, internalZoneIdPrevious, internalZoneIdNext, simpleBlock, blockVertexEven, sequenceId)
	{
	}

	public override void StartParameters(Dictionary<string, int> eo)
	{
		base.StartParameters(eo);
		AppendInteger(StartValue, ',');
		AppendInteger(EndValue, ',');
		AppendInteger(thirdField, ',');
		AppendInteger(fourthField, ';');
	}

	public override void ReadFields(string s, List<EntityBase> list)
	{
		string[] arr = EntityBase.SplitFields(s);
		StartValue = FieldFormat.ParseIntField(arr[1]);
		// Field 0 is skipped, and only the first two values are passed to LinkChild.
		LinkChild(StartValue, list);
		EndValue = FieldFormat.ParseIntField(arr[2]);
		LinkChild(EndValue, list);
		thirdField = FieldFormat.ParseIntField(arr[3]);
		fourthField = FieldFormat.ParseIntField(arr[4]);
	}
}
