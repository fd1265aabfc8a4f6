/*
 * Parses an entity definition in step text into three integer references and resolves them against
 * the markers dictionary over successive ParseStep calls. Each call moves creationState forward
 * one stage: Parsing pulls the integers out of stringToCreate, Resolving looks them up and keeps
 * those of the expected types, and Created sets isCreated. The constructor sets normalIndex to -1
 * and the method to null, then runs one step from the state the base constructor left.
 */
using System.Collections.Generic;

internal sealed class TagItem : EntryBase
{
	private int parameterCount;
	private int rank;
	private int normalIndex;
	private ReferenceResolver returnType;
	private DimensionEntity dimension;
	private CurveItem method;

	internal TagItem(int indexInTrunk, string name1, string name2, Dictionary<int, EntryBase> markers, ref int markersCount, bool useGlobalInstanceId) : base(indexInTrunk, name1, name2, markers, ref markersCount, useGlobalInstanceId)
	{
		normalIndex = -1;
		SetMethod(null);
		ParseStep(markers, useGlobalInstanceId);
	}

	/// <summary>
	/// Counts non-overlapping matches by jumping past each one, so "aaaa" with "aa" gives 2, not 3;
	/// Contains returns 0 early when there is no match at all.
	/// </summary>
	public static int CountOccurrences(string fullString, string subString)
	{
		int count = 0;

		if (fullString.Contains(subString))
		{
			for (int i = 0; i < fullString.Length; i++)
			{
				if (fullString.Substring(i).Length >= subString.Length)
				{
					if (fullString.Substring(i, subString.Length).Equals(subString))
					{
						count++;
						i += subString.Length - 1;
					}
				}
			}
		}

		return count;
	}

	internal override void ParseStep(Dictionary<int, EntryBase> markers, bool useGlobalInstanceId)
	{
		// Cleared on every call, so isCreated is true only after a call made in the Created state.
		isCreated = false;

		switch (creationState)
		{
			case ParseState.Parsing:
				{
					string definition = stringToCreate;

					string parameters;
					// The parameter text runs from just after the first '(' up to the first of two
					// table strings, or up to the first ')' when neither occurs.
					var CommaPos = definition.IndexOf('(');

					int IDsPos = definition.IndexOf(StringTable.GetString(-1373316795));
					if (IDsPos < 0)
					{
						IDsPos = definition.IndexOf(StringTable.GetString(-1373316852));
						if (IDsPos < 0)
						{
							IDsPos = definition.IndexOf(')');
						}
					}

					parameters = definition.Substring(CommaPos + 1, IDsPos - CommaPos - 1);

					// The count of a table string in the parameters decides how the leading fields
					// are consumed and thrown away: above 4 they are read as quote-delimited
					// fields, otherwise as plain fields.
					int cout = CountOccurrences(parameters, StringTable.GetString(-1373325966));
					string firstParam = string.Empty;
					int value = -1;

					if (cout > 4)
					{
						StepTextUtil.ReadUntilQuote(ref parameters, ref firstParam);
						StepTextUtil.ReadUntilQuote(ref parameters, ref firstParam);
						firstParam = firstParam.Trim();
						firstParam = firstParam.Remove(0, 1);//Remove the punctuation
						StepTextUtil.ReadUntilQuote(ref parameters, ref firstParam);
						StepTextUtil.ReadUntilQuote(ref parameters, ref firstParam);
						firstParam = firstParam.Trim();
						firstParam = firstParam.Remove(0, 1);//Remove the punctuation
						StepTextUtil.SplitFirstField(ref parameters, ref firstParam);
					}
					else
					{
						StepTextUtil.SplitFirstField(ref parameters, ref firstParam);
						firstParam = firstParam.Trim();
						firstParam = firstParam.Remove(0, 1);//Remove the punctuation
						StepTextUtil.SplitFirstField(ref parameters, ref firstParam);
						firstParam = firstParam.Trim();
						firstParam = firstParam.Remove(0, 1);//Remove the punctuation
					}
					// The next two fields, trimmed and stripped of their first character, become
					// rank and then parameterCount; int.TryParse leaves value at 0 when a field is
					// not an integer, so a malformed field stores 0.
					StepTextUtil.SplitFirstField(ref parameters, ref firstParam);
					firstParam = firstParam.Trim();
					firstParam = firstParam.Remove(0, 1);//Remove the punctuation
					int.TryParse(firstParam, out value);
					SetRank(value);
					StepTextUtil.SplitFirstField(ref parameters, ref firstParam);
					firstParam = firstParam.Trim();
					firstParam = firstParam.Remove(0, 1);//Remove the punctuation
					int.TryParse(firstParam, out value);
					SetParameterCount(value);

					// The reference list follows the first table string, or the first ')' when it
					// is absent; its bracketed integer becomes normalIndex only when the text up
					// to the next ')' contains one of two table strings, otherwise normalIndex
					// keeps -1.
					CommaPos = definition.IndexOf(StringTable.GetString(-1373316795));
					if (CommaPos < 0)
					{
						CommaPos = definition.IndexOf(')');
					}
					definition = definition.Remove(0, CommaPos + 1);
					definition = definition.Trim();
					IDsPos = definition.IndexOf(')');
					var idString = definition.Substring(0, IDsPos + 1);
					if (idString.Contains(StringTable.GetString(-1373316864)) ||
						idString.Contains(StringTable.GetString(-1373316406)))
					{
						CommaPos = idString.IndexOf('(');
						IDsPos = idString.IndexOf(')');
						idString = idString.Substring(CommaPos + 1, IDsPos - CommaPos - 1);
						idString = idString.Trim();
						idString = idString.Remove(0, 1);//Remove the punctuation
						int.TryParse(idString, out value);
						normalIndex = value;
					}
					definition = definition.Remove(0, IDsPos + 1);
					definition = definition.Trim();
					// The references are resolved on the next call, not in this one.
					creationState = ParseState.Resolving;
					break;
				}
			case ParseState.Resolving:
				{
					// The values stored through SetRank and SetParameterCount serve as marker
					// keys; each result is kept only if it has the expected type, so a missing or
					// mismatched entry leaves that field unchanged.
					var dimensionEntry = Lookup(GetRank(), markers) as DimensionEntity;
					if (dimensionEntry != null)
					{
						dimension = dimensionEntry;
					}

					var resolver = Lookup(GetParameterCount(), markers) as ReferenceResolver;
					if (resolver != null)
					{
						SetReturnType(resolver);
					}

					// Unlike the other two, method is assigned without a check, so a missing or
					// mismatched entry sets it to null.
					SetMethod(Lookup(normalIndex, markers) as CurveItem);
					creationState = ParseState.Created;

					break;
				}
			case ParseState.Created:
				isCreated = true;
				break;
		}
	}

	public int GetParameterCount()
	{
		return parameterCount;
	}

	private void SetParameterCount(int value)
	{
		parameterCount = value;
	}

	public int GetRank()
	{
		return rank;
	}

	private void SetRank(int value)
	{
		rank = value;
	}

	public ReferenceResolver GetReturnType()
	{
		return returnType;
	}

	private void SetReturnType(ReferenceResolver value)
	{
		returnType = value;
	}

	public CurveItem GetMethod()
	{
		return method;
	}

	private void SetMethod(CurveItem value)
	{
		method = value;
	}
}
