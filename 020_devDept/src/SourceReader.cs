/*
 * Parses whitespace-separated ASCII text into a Document2. The text holds a header first, then
 * records. Each record is a section that opens with a tag token and closes with a terminator
 * token, and its tokens in between are typed into TypedValues. All the reading helpers advance one
 * shared position cursor. Counted strings read an exact number of characters after a length token,
 * whitespace included. Index errors raised during parsing become an error message that reports the
 * cursor position.
 */
using System;
using System.Globalization;
internal sealed class SourceReader
{
  private readonly string text;
  private int position;

  public SourceReader(byte[] data)
  {
    // Encoding.ASCII replaces each byte above 0x7F with '?'.
    this.text = System.Text.Encoding.ASCII.GetString(data);
  }

  public Document2 Parse()
  {
    Document2 result = new();
    result.IsEnabled = false;
    try
    {
      if (!ReadHeader(result))
        return result;
      ReadRecords(result);
    }
    catch (Exception exception) when (exception is IndexOutOfRangeException || exception is ArgumentOutOfRangeException)
    {
      result.ErrorMessage = StringTable.GetString(-1373243420) + position.ToString();
    }
    return result;
  }

  private bool ReadHeader(Document2 step)
  {
    // The header is laid out as an integer id, two ignored tokens, the rest of that line, three
    // counted strings of which the third is discarded, another line, and an optional scale on its
    // own line.
    string s = this.NextToken();
    int result;
    // A missing or non-integer first token makes Parse return without reading any records.
    if (s == null || !int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
    {
      step.ErrorMessage = StringTable.GetString(-1373243220);
      return false;
    }
    step.Id = result;
    this.NextToken();
    this.NextToken();
    this.SkipLine();
    step.Name = this.ReadCountedString();
    step.Description = this.ReadCountedString();
    this.ReadCountedString();
    this.SkipLine();
    string s_2 = this.NextToken();
    double result_2;
    // An unparseable scale leaves Scale at its default.
    if (s_2 != null && double.TryParse(s_2, NumberStyles.Float, CultureInfo.InvariantCulture, out result_2))
      step.Scale = result_2;
    this.SkipLine();
    return true;
  }

  private string ReadCountedString()
  {
    string s = this.NextToken();
    int result;
    if (s == null || !int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out result) || result <= 0)
      return s;
    this.SkipWhitespace();
    return this.ReadChars(result);
  }

  private void ReadRecords(Document2 step)
  {
    Section op = null;
    while (true)
    {
      string s = this.NextToken();
      if (s == null)
      {
        // A section still open at the end of input is never added. It sets an error only when it
        // has entries.
        if (op != null && op.Entries.Count > 0)
          step.ErrorMessage = StringTable.GetString(-1373243254);
        return;
      }
      if (op == null)
      {
        // Outside a section, any of four specific tokens ends reading. A minus sign followed only
        // by digits, such as "-12", is skipped. Any other token opens a section with that token as
        // its tag.
        if (s == StringTable.GetString(-1373243537) || s == StringTable.GetString(-1373243562) || s == StringTable.GetString(-1373243584) || s == StringTable.GetString(-1373243615))
          return;
        if (s.Length > 1 && s[0] == '-' && IsAllDigits(s, 1))
          continue;
        op = new Section()
        {
          Tag = s
        };
      }
      else if (s == StringTable.GetString(-1373322663))
      {
        step.AddEntry(FinishSection(op, step.Id));
        op = null;
      }
      else
        op.Entries.Add(this.ParseToken(s));
    }
  }

  private TypedValue ParseToken(string token)
  {
    // Token classes are checked in this order: '$' handle, '@' counted name, braces, wildcard,
    // number, string. For example, "$12" is a handle, "42" an integer, "1.5" and "1e3" doubles,
    // and "-" a string.
    char ch = token[0];
    if (ch == '$')
    {
      long result;
      return !long.TryParse(token.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? TypedValue.FromString(token) : TypedValue.FromHandle(result);
    }
    if (ch == '@')
    {
      int result;
      // A count of 0 gives an empty name. A negative count or a non-number keeps the token as a
      // string.
      if (int.TryParse(token.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) && result >= 0)
      {
        this.SkipWhitespace();
        return TypedValue.FromName(this.ReadChars(result));
      }
      return TypedValue.FromString(token);
    }
    if (ch == '{')
    {
      TypedValue value = new TypedValue();
      value.valueKind = RecordKind.ListStart;
      return value;
    }
    if (ch == '}')
    {
      TypedValue value = new TypedValue();
      value.valueKind = RecordKind.ListEnd;
      return value;
    }
    if (token == StringTable.GetString(-1373336015))
    {
      TypedValue value = new TypedValue();
      value.valueKind = RecordKind.Wildcard;
      return value;
    }
    if (ch == '-' || ch == '+' || char.IsDigit(ch))
    {
      long result;
      if (token.IndexOf('.') < 0 && token.IndexOf('e') < 0 && token.IndexOf('E') < 0 && long.TryParse(token, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
        return TypedValue.FromInteger(result);
      double result_2;
      if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out result_2))
        return TypedValue.FromDouble(result_2);
    }
    return TypedValue.FromString(token);
  }

  private static Section FinishSection(Section op, int schemaId)
  {
    int start = 0;
    // A leading handle becomes StartOffset. When schemaId is at least 700 and the next entry is an
    // integer, that entry becomes EndOffset. For example, with id 700, entries [$5, 9, x] leave
    // [x]; with id 600 they leave [9, x].
    if (op.Entries.Count > 0 && op.Entries[0].valueKind == RecordKind.Handle)
    {
      op.StartOffset = op.Entries[0].longValue;
      start = 1;
      if (schemaId >= 700 && op.Entries.Count > 1 && op.Entries[1].valueKind == RecordKind.Integer)
      {
        op.EndOffset = op.Entries[1].longValue;
        start = 2;
      }
    }
    if (start > 0)
      op.Entries.RemoveRange(0, start);
    return op;
  }

  private static bool IsAllDigits(string s, int start)
  {
    for (int index = start; index < s.Length; ++index)
    {
      if (!char.IsDigit(s[index]))
        return false;
    }
    return true;
  }

  private string NextToken()
  {
    this.SkipWhitespace();
    if (this.position >= this.text.Length)
      return (string) null;
    int start = this.position;
    while (this.position < this.text.Length && !char.IsWhiteSpace(this.text[this.position]))
      this.position = this.position + 1;
    return this.text.Substring(start, this.position - start);
  }

  private string ReadChars(int length)
  {
    // Reading past the end throws, and Parse reports it with the cursor position.
    if (this.position + length > this.text.Length)
      throw new IndexOutOfRangeException();
    string chunk = this.text.Substring(this.position, length);
    this.position += length;
    return chunk;
  }

  private void SkipWhitespace()
  {
    while (this.position < this.text.Length && char.IsWhiteSpace(this.text[this.position]))
      this.position = this.position + 1;
  }

  private void SkipLine()
  {
    // Consumes the rest of the line, including the '\n'. At the end of input it just stops.
    while (this.position < this.text.Length && this.text[this.position] != '\n')
      this.position = this.position + 1;
    if (this.position >= this.text.Length)
      return;
    this.position = this.position + 1;
  }
}
