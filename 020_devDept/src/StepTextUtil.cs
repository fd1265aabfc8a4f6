/*
 * Builds and splits the comma-separated, parenthesized text of STEP-style records. The Append
 * helpers render lists as "(a,b)" or "(#a,#b)". The Read and Split helpers peel fields or tokens
 * off a string, treating commas between apostrophes as text. A keyword table built once from
 * paired string table entries lets TryMapValue translate names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;

internal static class StepTextUtil
{
	/// <summary>
	/// Built once, when the type is first used; each key maps to the string at the next index of
	/// the pair list.
	/// </summary>
	private static Hashtable keywords = BuildKeywordTable();

	internal static void AppendDoubleList(List<double> values, ref string text)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append('(');
		for (int i = 0; i < values.Count; i++)
		{
			sb.Append(StepTranslator.ExtensionMethodsStep.ToStringStep(values[i]));
			// A comma follows every item but the last, and an empty list gives "()". Unlike
			// AppendReferenceTuple, the result is appended to text.
			if (values.Count != 1 && i != values.Count - 1)
				sb.Append(',');
		}
		sb.Append(')');
		text = text + sb.ToString();
	}

	internal static void AppendIntList(List<int> values, ref string text)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append('(');
		for (int i = 0; i < values.Count; i++)
		{
			sb.Append(values[i]);
			if (values.Count != 1 && i != values.Count - 1)
				sb.Append(',');
		}
		sb.Append(')');
		text = text + sb.ToString();
	}

	internal static void AppendReferenceList(IList<int> values, ref string text)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append('(');
		for (int i = 0; i < values.Count; i++)
		{
			sb.Append('#');
			sb.Append(values[i]);
			if (values.Count != 1 && i != values.Count - 1)
				sb.Append(',');
		}
		sb.Append(')');
		text = text + sb.ToString();
	}

	internal static void AppendNestedList(List<List<int>> values, ref string text)
	{
		// Unlike the plain list helpers, this one replaces text, starting from a table prefix and
		// closing with ')'.
		StringBuilder sb = new StringBuilder(StringTable.GetString(-1373338657));
		for (int i = 0; i < values.Count; i++)
		{
			for (int j = 0; j < values[i].Count; j++)
			{
				string item;
				// The first-position test comes first, so a one-item inner list uses the first
				// format. A comma follows each inner list's last item, except in the final list.
				if (j == 0)
					item = string.Format(StringTable.GetString(-1373314092), values[i][j]);
				else if (j == values[i].Count - 1)
					item = string.Format(StringTable.GetString(-1373325179), values[i][j]);
				else
					item = string.Format(StringTable.GetString(-1373314103), values[i][j]);

				sb.Append(item);
				if (j == values[i].Count - 1 && i != values.Count - 1)
					sb.Append(',');
			}
		}
		sb.Append(')');
		text = sb.ToString();
	}

	internal static void AppendReferenceTuple(List<int> values, ref string text)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append('(');
		for (int i = 0; i < values.Count; i++)
		{
			sb.Append('#');
			sb.Append(values[i]);
			if (values.Count != 1 && i != values.Count - 1)
				sb.Append(',');
		}
		sb.Append(')');
		text = sb.ToString();
	}

	internal static void SplitFirstField(ref string text, ref string field)
	{
		bool quoted = false;
		// Each apostrophe toggles quoting, so commas inside a quoted string do not split. Empty
		// text leaves both arguments unchanged.
		for (int i = 0; i < text.Length; i++)
		{
			if (text[i] == '\'')
				quoted = !quoted;

			// The end check runs before the comma check, so a comma as the last character stays in
			// the field.
			if (i == text.Length - 1)
			{
				field = text;
				text = string.Empty;
				return;
			}

			if (text[i] == ',' && !quoted)
			{
				field = text.Substring(0, i);
				text = text.Substring(i + 1, text.Length - 1 - i);
				return;
			}
		}
	}

	internal static void ReadNextField(string text, ref int position, out string field)
	{
		// Only apostrophes are tracked, not parentheses. From "#5,(#7,#9)", the first call returns
		// "#5" with position 3, and the next returns "(#7" with position 7.
		if (text == null || position >= text.Length)
		{
			field = string.Empty;
			return;
		}

		int start = position;
		bool quoted = false;
		for (int i = position; i < text.Length; i++)
		{
			if (text[i] == '\'')
				quoted = !quoted;

			if (i == text.Length - 1)
			{
				field = text.Substring(start);
				position = text.Length;
				return;
			}

			if (text[i] == ',' && !quoted)
			{
				field = text.Substring(start, i - start);
				position = i + 1;
				return;
			}
		}

		field = string.Empty;
		position = text.Length;
	}

	internal static string[] SplitFields(string text)
	{
		List<string> fields = new List<string>();
		// Null or empty text gives an empty array rather than one empty field.
		if (string.IsNullOrEmpty(text))
			return fields.ToArray();

		bool quoted = false;
		int start = 0;
		int last = text.Length - 1;
		for (int i = 0; i < text.Length; i++)
		{
			char ch = text[i];
			if (ch == '\'')
			{
				quoted = !quoted;
			}
			else if (ch == ',' && !quoted && i != last)
			{
				fields.Add(text.Substring(start, i - start));
				start = i + 1;
			}
		}

		fields.Add(text.Substring(start));
		return fields.ToArray();
	}

	internal static void ReadUntilQuote(ref string text, ref string substring)
	{
		// Returns the text before the first apostrophe and drops it together with the apostrophe;
		// with no apostrophe, all of the text is returned and text becomes empty.
		int index = text.IndexOf('\'');
		if (index > -1)
		{
			substring = text.Substring(0, index);
			text = text.Remove(0, index + 1);
			return;
		}
		substring = text;
		text = string.Empty;
	}

	internal static void TrimValueToken(ref string text, ref string value)
	{
		// Null or empty text leaves value untouched. Otherwise the result is added to whatever
		// value already holds, since the builder starts from it.
		if (text == null || text.Length <= 0)
			return;

		text = text.Trim();
		StringBuilder sb = new StringBuilder(value);
		int count = 0;
		char previous = '\0';
		string source = text;
		for (int i = 0; i < source.Length; i++)
		{
			char ch = source[i];
			// The first character, such as an opening apostrophe, is always skipped, and a space
			// right after an apostrophe is dropped. A comma right after an apostrophe removes that
			// apostrophe and stops, leaving the comma in text. Example: "'abc',x" gives value
			// "abc", count 5 and text ",x".
			if (count != 0)
			{
				if (previous != '\'' || ch != ' ')
				{
					if (previous != '\'' || ch != ',')
					{
						sb.Append(ch);
						previous = ch;
					}
					else
					{
						sb.Remove(sb.Length - 1, 1);
						break;
					}
				}
			}
			count++;
		}

		value = sb.ToString();
		// A value equal to one table string is cleared. Then every occurrence of another table
		// string is replaced by the first until none remains.
		if (value.Trim() == StringTable.GetString(-1373338595))
			value = string.Empty;

		while (value.Contains(StringTable.GetString(-1373319040)))
			value = value.Replace(StringTable.GetString(-1373319040), StringTable.GetString(-1373338595));

		// count excludes the stopping comma; without one, count is the whole length and text
		// becomes empty.
		text = text.Remove(0, count);
		text = text.TrimStart();
		value = value.Trim();
	}

	internal static void ReadTokenWithComma(ref string text, ref string value)
	{
		// text must not be empty, since its first character is read. A leading '$' gives an empty
		// value; otherwise TrimValueToken reads the token. The first comma left in text is then
		// removed, so ",x" becomes "x".
		if (text[0] == '$')
		{
			value = string.Empty;
			text = text.Remove(0, 1);
		}
		else
		{
			TrimValueToken(ref text, ref value);
		}

		text = text.Trim();
		int index = text.IndexOf(',');
		if (index > -1)
			text = text.Remove(index, 1);
	}

	internal static string ExtractParenthesizedContent(string text)
	{
		// Returns what lies between the first '(' and the last ')', so "F((1,2))" gives "(1,2)".
		// Text with no ')' after the first '(' makes Remove throw.
		int open = text.IndexOf('(');
		text = text.Remove(0, open + 1);
		int close = text.LastIndexOf(')');
		text = text.Remove(close);
		return text;
	}

	internal static void ReadBeforeOpenParen(ref string text, ref string substring)
	{
		// Same pattern as ReadUntilQuote, splitting at the first '(' instead of an apostrophe.
		int index = text.IndexOf('(');
		if (index > -1)
		{
			substring = text.Substring(0, index);
			text = text.Remove(0, index + 1);
			return;
		}
		substring = text;
		text = string.Empty;
	}

	internal static void ReadBeforeCloseParen(ref string text, ref string substring)
	{
		int index = text.IndexOf(')');
		if (index > -1)
		{
			substring = text.Substring(0, index);
			text = text.Remove(0, index + 1);
			return;
		}
		substring = text;
		text = string.Empty;
	}

	private static Hashtable BuildKeywordTable()
	{
		int[] ids =
		{
			-1373314115, -1373329840,
			-1373314128, -1373329948,
			-1373314140, -1373330462,
			-1373314152, -1373330482,
			-1373314163, -1373330278,
			-1373314178, -1373330251,
			-1373314189, -1373330228,
			-1373326805, -1373326730,
			-1373326832, -1373330358,
			-1373325574, -1373325993,
			-1373325586, -1373330390,
			-1373314204, -1373328537,
			-1373326689, -1373330843,
			-1373326704, -1373330863,
			-1373314216, -1373329905,
			-1373314227, -1373330573,
			-1373314239, -1373330678,
			-1373314254, -1373314263,
			-1373330300, -1373330300,
			-1373313796, -1373329519,
			-1373313807, -1373329103,
			-1373313822, -1373328674,
			-1373313833, -1373329735,
			-1373313848, -1373329595,
			-1373313857, -1373327189,
			-1373313872, -1373330593,
			-1373326367, -1373326367,
			-1373313881, -1373328484,
			-1373313896, -1373329709,
			-1373313907, -1373330919,
			-1373313922, -1373328835,
			-1373313933, -1373329806,
			-1373313948, -1373327217,
			-1373313959, -1373330188,
			-1373313971, -1373330424,
			-1373313986, -1373330008,
			-1373313998, -1373330311,
			-1373314010, -1373329968,
			-1373314022, -1373329983,
			-1373314033, -1373330053,
			-1373314045, -1373330112,
			-1373313545, -1373330129,
			-1373313558, -1373330652,
			-1373313569, -1373327327,
			-1373325598, -1373326018,
			-1373313584, -1373329083,
			-1373313596, -1373328560,
			-1373313608, -1373329125,
			-1373313620, -1373327557,
			-1373313627, -1373327599,
			-1373313640, -1373328797,
			-1373313651, -1373329651,
			-1373313666, -1373327160,
			-1373313675, -1373327525,
			-1373330215, -1373330215,
			-1373313690, -1373330633,
			-1373313702, -1373329879,
			-1373313713, -1373329443,
			-1373313726, -1373328439,
			-1373313737, -1373324734,
			-1373313752, -1373327369,
			-1373313763, -1373329296,
			-1373313776, -1373330074,
			-1373313787, -1373329540,
			-1373313290, -1373330441,
			-1373313301, -1373329415,
			-1373313316, -1373330169,
			-1373313327, -1373328512,
			-1373313342, -1373330325,
			-1373328824, -1373328824,
			-1373330942, -1373330942,
			-1373313351, -1373330504,
			-1373329697, -1373329697,
			-1373313364, -1373327270,
			-1373313376, -1373327245,
			-1373313387, -1373313387,
			-1373313399, -1373330037,
			-1373313411, -1373330024,
			-1373313423, -1373329069,
			-1373313435, -1373329269,
			-1373313450, -1373329390,
			-1373313461, -1373329331,
			-1373313476, -1373329211,
			-1373313487, -1373328937,
			-1373313499, -1373328911,
			-1373313514, -1373328990,
			-1373326356, -1373328704,
			-1373325622, -1373328730,
			-1373326844, -1373326749,
			-1373325609, -1373326054,
			-1373313525, -1373329029,
			-1373313028, -1373327400,
			-1373326341, -1373326779,
			-1373313039, -1373313054,
			-1373313091, -1373328457,
			-1373326715, -1373330885,
			-1373316406, -1373316864,
			-1373313103, -1373330093,
			-1373313115, -1373330537,
			-1373313130, -1373329052,
			-1373313141, -1373329173,
			-1373313156, -1373329244,
			-1373313167, -1373329555,
			-1373313182, -1373329487,
			-1373313191, -1373327543,
			-1373313204, -1373327306,
			-1373313215, -1373329757,
			-1373326817, -1373328777,
			-1373313230, -1373328869,
			-1373313237, -1373328391,
			-1373313252, -1373329781,
			-1373313263, -1373328419,
			-1373313278, -1373327124,
			-1373330204, -1373330204,
			-1373312775, -1373312775,
			-1373312790, -1373329927,
			-1373312801, -1373312816,
			-1373312847, -1373312860,
			-1373312897, -1373312912,
			-1373312934, -1373312945,
			-1373312983, -1373312998,
			-1373313023, -1373326907,
			-1373312524, -1373326617,
			-1373312533, -1373327489,
			-1373312548, -1373326599,
			-1373312559, -1373327075,
			-1373312574, -1373327049,
			-1373312585, -1373327026,
			-1373312600, -1373326996,
			-1373312609, -1373326974,
			-1373312624, -1373326943,
			-1373312633, -1373326856,
			-1373312648, -1373327427
		};

		Hashtable table = new Hashtable();
		// Entries come in key, value pairs. Hashtable.Add throws on a repeated key, so each key
		// may appear only once, while a pair may map a string to itself.
		for (int i = 0; i < ids.Length; i += 2)
		{
			string key = StringTable.GetString(ids[i]);
			string value = StringTable.GetString(ids[i + 1]);
			table.Add(key, value);
		}
		return table;
	}

	public static void TryMapValue(ref string text, ref bool mapped)
	{
		// The value test runs first, so text that is already a value, including a key mapped to
		// itself, is left as is with mapped false. Text that is neither a key nor a value leaves
		// mapped as the caller set it.
		if (!keywords.ContainsValue(text))
		{
			if (keywords.ContainsKey(text))
			{
				text = keywords[text].ToString();
				mapped = true;
				return;
			}
		}
		else
		{
			mapped = false;
		}
	}
}
