/*
 * Reads a table entity of referenced points from its raw text, resolves the references against the
 * entry map, and writes the table back out. ParseStep advances State one step per call: Initial
 * parses the row and column counts, the nested reference lists, a name, three flags, two
 * run-encoded value lists and a second name; Parsed looks each reference up as an AssemblyNode;
 * Resolved only reports success. The value lists are stored as runs of distinct values with
 * counts, expanded lazily by ExpandLeftValues and ExpandRightValues, and regrouped by
 * BuildValueSection when WriteOutput writes the entity.
 */
using System;
using System.Collections.Generic;

#nullable disable
internal sealed class ParsedIndexTable : EntryBase
{
  /// <summary>
  /// Reference ids per row as read in the Initial step, with -1 where an item is not a number; the
  /// Parsed step turns them into cells.
  /// </summary>
  private List<List<int>> cellIds;
  private string formName;
  private bool firstOption;
  private bool secondOption;
  private bool thirdOption;
  /// <summary>
  /// Parallel to leftDistinct: leftCounts[i] is how many times leftDistinct[i] repeats in the
  /// expanded list; rightCounts and rightDistinct pair the same way.
  /// </summary>
  private List<int> leftCounts;
  private List<int> rightCounts;
  private List<double> leftDistinct;
  private List<double> rightDistinct;
  /// <summary>
  /// Expanded lists: null until a constructor or setter supplies them or until ExpandLeftValues or
  /// ExpandRightValues fills them from the runs.
  /// </summary>
  private List<double> leftValues;
  private List<double> rightValues;
  private string specName;
  private List<List<AssemblyNode>> cells;
  /// <summary>
  /// Stays -1 until it is parsed or set, and also when the text's field is not an integer.
  /// </summary>
  private int rowCount;
  private int columnCount;

  internal ParsedIndexTable()
  {
    this.rowCount = -1;
    this.columnCount = -1;
  }

  internal ParsedIndexTable(
    int id,
    string name,
    string text,
    Dictionary<int, EntryBase> entries,
    ref int position,
    bool resolve)
    : base(id, name, text, entries, ref position, resolve)
  {
    // When State starts at Initial, this call only parses the text and leaves State at Parsed;
    // resolving the references needs another ParseStep call.
    this.rowCount = -1;
    this.columnCount = -1;
    this.ParseStep(entries, resolve);
  }

  /// <summary>
  /// Builds a table from ready data: no ids or runs are kept, so given non-null value lists are
  /// returned directly by the Expand methods.
  /// </summary>
  internal ParsedIndexTable(int rows, int columns, List<double> leftValues, List<double> rightValues, List<List<AssemblyNode>> cells)
  {
    this.SetRowCount(rows);
    this.SetColumnCount(columns);
    this.leftValues = leftValues;
    this.rightValues = rightValues;
    this.SetCells(cells);
  }

  internal List<double> ExpandLeftValues()
  {
    // Expands once and caches the result: each distinct value is added as many times as its count;
    // e.g. distinct [0, 1] with counts [2, 3] gives [0, 0, 1, 1, 1]. Needs a count for each
    // distinct value, and a count of 0 or less adds nothing.
    if (this.leftValues == null)
    {
      this.leftValues = new List<double>();
      for (int index = 0; index < this.leftDistinct.Count; ++index)
      {
        double value = this.leftDistinct[index];
        int repeat = this.leftCounts[index];
        int counter = 1;
        while (counter <= repeat)
        {
          this.leftValues.Add(value);
          checked { ++counter; }
        }
      }
    }
    return this.leftValues;
  }

  internal void SetLeftValues(List<double> values) => this.leftValues = values;

  internal List<double> ExpandRightValues()
  {
    // Same run expansion as ExpandLeftValues, over rightDistinct and rightCounts.
    if (this.rightValues == null)
    {
      this.rightValues = new List<double>();
      for (int index = 0; index < this.rightDistinct.Count; ++index)
      {
        double value = this.rightDistinct[index];
        int repeat = this.rightCounts[index];
        int counter = 1;
        while (counter <= repeat)
        {
          this.rightValues.Add(value);
          checked { ++counter; }
        }
      }
    }
    return this.rightValues;
  }

  internal void SetRightValues(List<double> values) => this.rightValues = values;

  internal int GetRowCount() => this.rowCount;

  internal void SetRowCount(int value) => this.rowCount = value;

  internal int GetColumnCount() => this.columnCount;

  internal void SetColumnCount(int value) => this.columnCount = value;

  internal List<List<AssemblyNode>> GetCells() => this.cells;

  internal void SetCells(List<List<AssemblyNode>> value) => this.cells = value;

  internal override void ParseStep(
    Dictionary<int, EntryBase> entries,
    bool resolve)
  {
    // Cleared first, so the flag is true only when this call ends in the Resolved state or finds
    // it already there.
    this.IsResolved = false;
    ParseState state = this.State;
    switch (state)
    {
      case ParseState.Initial:
        string text = this.RawText;
        int position = 0;
        string field;
        // The row and column counts are the first two fields; a non-integer field leaves the -1
        // default.
        StepTextUtil.ReadNextField(text, ref position, out field);
        int parsedCount;
        if (int.TryParse(field, out parsedCount))
          this.rowCount = parsedCount;
        StepTextUtil.ReadNextField(text, ref position, out field);
        if (int.TryParse(field, out parsedCount))
          this.columnCount = parsedCount;
        // The cell list runs from the next '(' to the first string-table closing marker, and a
        // second marker is tried when the first is absent; the substring keeps the character at
        // listEnd.
        int listStart = text.IndexOf('(', position);
        int listEnd = text.IndexOf(StringTable.GetString(-1373325633), listStart);
        if (listEnd < 0)
          listEnd = text.IndexOf(StringTable.GetString(-1373325644), listStart);
        this.cellIds = new List<List<int>>();
        string cellText = text.Substring(checked (listStart + 1), checked (listEnd - listStart));
        int parsedId = -1;
        int offset = 0;
        while (offset < cellText.Length)
        {
          // Each '(' ... ')' group becomes one row; scanning stops at the first group that lacks
          // either parenthesis, and any text after it is ignored.
          int open = cellText.IndexOf('(', offset);
          if (open >= 0)
          {
            int close = cellText.IndexOf(')', checked (open + 1));
            if (close >= 0)
            {
              List<int> rowIds = new List<int>();
              foreach (string item in StepTextUtil.SplitFields(cellText.Substring(checked (open + 1), checked (close - open - 1))))
              {
                // Drops the first character of each trimmed item, the reference marker, before
                // parsing; an item that is still not a number becomes -1.
                int id = !int.TryParse(item.Trim().Remove(0, 1), out parsedId) ? -1 : parsedId;
                rowIds.Add(id);
              }
              this.cellIds.Add(rowIds);
              offset = checked (close + 1);
            }
            else
              break;
          }
          else
            break;
        }
        // Skips three characters past listEnd to reach the name field; the three flags that follow
        // are each true only when they equal the same string-table value.
        int fieldPosition = checked (listEnd + 3);
        StepTextUtil.ReadNextField(text, ref fieldPosition, out field);
        this.formName = field;
        StepTextUtil.ReadNextField(text, ref fieldPosition, out field);
        this.firstOption = field == StringTable.GetString(-1373325654);
        StepTextUtil.ReadNextField(text, ref fieldPosition, out field);
        this.secondOption = field == StringTable.GetString(-1373325654);
        StepTextUtil.ReadNextField(text, ref fieldPosition, out field);
        this.thirdOption = field == StringTable.GetString(-1373325654);
        this.leftCounts = new List<int>();
        // Four parenthesized lists follow in this order: left counts, right counts, left distinct
        // values, right distinct values; each search starts two characters after the previous ')'.
        int leftCountsStart = text.IndexOf('(', fieldPosition);
        int leftCountsEnd = text.IndexOf(')', leftCountsStart);
        string leftCountsText = text.Substring(checked (leftCountsStart + 1), checked (leftCountsEnd - leftCountsStart - 1));
        int leftCount = -1;
        foreach (string item in StepTextUtil.SplitFields(leftCountsText))
        {
          // A failed TryParse sets leftCount to 0, so an unreadable count adds a run of zero
          // length; the same holds for the right counts below.
          int.TryParse(item.Trim(), out leftCount);
          this.leftCounts.Add(leftCount);
        }
        fieldPosition = checked (leftCountsEnd + 2);
        this.rightCounts = new List<int>();
        int rightCountsStart = text.IndexOf('(', fieldPosition);
        int rightCountsEnd = text.IndexOf(')', rightCountsStart);
        string rightCountsText = text.Substring(checked (rightCountsStart + 1), checked (rightCountsEnd - rightCountsStart - 1));
        int rightCount = -1;
        foreach (string item in StepTextUtil.SplitFields(rightCountsText))
        {
          int.TryParse(item.Trim(), out rightCount);
          this.rightCounts.Add(rightCount);
        }
        int leftValuesPosition = checked (rightCountsEnd + 2);
        this.leftDistinct = new List<double>();
        int leftValuesStart = text.IndexOf('(', leftValuesPosition);
        int leftValuesEnd = text.IndexOf(')', leftValuesStart);
        string leftValuesText = text.Substring(checked (leftValuesStart + 1), checked (leftValuesEnd - leftValuesStart - 1));
        foreach (string s in StepTextUtil.SplitFields(leftValuesText))
        {
          double value = devDept.Geometry.Utility.DoubleParse(s.Trim());
          this.leftDistinct.Add(value);
        }
        int rightValuesPosition = checked (leftValuesEnd + 2);
        this.rightDistinct = new List<double>();
        int rightValuesStart = text.IndexOf('(', rightValuesPosition);
        int rightValuesEnd = text.IndexOf(')', rightValuesStart);
        string rightValuesText = text.Substring(checked (rightValuesStart + 1), checked (rightValuesEnd - rightValuesStart - 1));
        foreach (string s in StepTextUtil.SplitFields(rightValuesText))
        {
          double value = devDept.Geometry.Utility.DoubleParse(s.Trim());
          this.rightDistinct.Add(value);
        }
        int specPosition = checked (rightValuesEnd + 2);
        StepTextUtil.ReadNextField(text, ref specPosition, out field);
        this.specName = field;
        this.IsResolved = false;
        // Moves to Parsed without resolving anything; references are looked up on the next call.
        this.State = ParseState.Parsed;
        break;
      case ParseState.Parsed:
        this.cells = new List<List<AssemblyNode>>();
        int lastRow = checked (this.cellIds.Count - 1);
        int rowIndex = 0;
        while (rowIndex <= lastRow)
        {
          List<int> idRow = this.cellIds[rowIndex];
          List<AssemblyNode> nodeRow = new List<AssemblyNode>();
          int lastColumn = checked (idRow.Count - 1);
          int columnIndex = 0;
          while (columnIndex <= lastColumn)
          {
            int entryId = idRow[columnIndex];
            // An entry that is not an AssemblyNode leaves null in its cell, because the cast uses
            // as.
            AssemblyNode node = EntryBase.Lookup(entryId, entries) as AssemblyNode;
            nodeRow.Add(node);
            checked { ++columnIndex; }
          }
          this.cells.Add(nodeRow);
          checked { ++rowIndex; }
        }
        // Resolves once at least one row exists, even if its cells are null; with no rows State
        // stays Parsed and IsResolved stays false, so a later call tries again.
        if (this.cells.Count <= 0)
          break;
        this.IsResolved = true;
        this.State = ParseState.Resolved;
        break;
      case ParseState.Resolved:
        this.IsResolved = true;
        break;
    }
  }

  internal int WriteOutput(StepGeometryWriter writer)
  {
    // The header holds rowCount and columnCount, each followed by the same separator.
    string header = System.Convert.ToString(this.rowCount) + StringTable.GetString(-1373325966) + System.Convert.ToString(this.columnCount) + StringTable.GetString(-1373325966);
    string cellsText = string.Empty;
    List<List<int>> cellRefs = new List<List<int>>();
    int rows = this.cells.Count;
    // The column count comes from the first row, so cells needs at least one row and every row at
    // least that many nodes.
    int columns = this.cells[0].Count;
    int rowIndex = 0;
    while (rowIndex < rows)
    {
      List<int> rowRefs = new List<int>();
      int columnIndex = 0;
      while (columnIndex < columns)
      {
        // WritePoint writes each node's coordinates and returns a reference; these references form
        // the nested cell list.
        int reference = AssemblyNode.WritePoint(this.cells[rowIndex][columnIndex].GetCoordinates(), writer);
        rowRefs.Add(reference);
        checked { ++columnIndex; }
      }
      cellRefs.Add(rowRefs);
      checked { ++rowIndex; }
    }
    string nested = string.Empty;
    StepTextUtil.AppendNestedList(cellRefs, ref nested);
    cellsText += nested;
    // The form and option fields come from fixed string-table texts, not from formName or the
    // parsed flags.
    string formText = StringTable.GetString(-1373322600);
    string firstOptionText = StringTable.GetString(-1373322622);
    string secondOptionText = StringTable.GetString(-1373322622);
    string thirdOptionText = StringTable.GetString(-1373322622);
    string valueSection = string.Empty;
    this.BuildValueSection(ref valueSection);
    string line = string.Empty;
    // WriteEntityLine supplies the entity id and starts the line; the parts are then appended in
    // the order ParseStep reads them and written as a single line.
    int entityId = writer.WriteEntityLine(StringTable.GetString(-1373319296), ref line);
    line = line + header + cellsText + formText + firstOptionText + secondOptionText + thirdOptionText + valueSection + StringTable.GetString(-1373325836);
    writer.GetWriter().WriteLine(line);
    return entityId;
  }

  private void BuildValueSection(ref string text)
  {
    // Writes left counts, right counts, left values and right values, the order ParseStep reads
    // them back. Each side is expanded first and regrouped by GroupRuns, whose samples supply
    // parallel Distance and Count lists.
    List<double> leftExpanded = this.ExpandLeftValues();
    List<DistanceSample> leftSamples = new List<DistanceSample>();
    GroupRuns(leftExpanded, ref leftSamples);
    List<int> leftCountList = new List<int>();
    List<double> leftValueList = new List<double>();
    foreach (DistanceSample sample in leftSamples)
    {
      leftValueList.Add(sample.Distance);
      leftCountList.Add(sample.Count);
    }
    string leftCountText = string.Empty;
    StepTextUtil.AppendIntList(leftCountList, ref leftCountText);
    leftCountText += StringTable.GetString(-1373325966);
    text += leftCountText;
    List<double> rightExpanded = this.ExpandRightValues();
    List<DistanceSample> rightSamples = new List<DistanceSample>();
    GroupRuns(rightExpanded, ref rightSamples);
    List<int> rightCountList = new List<int>();
    List<double> rightValueList = new List<double>();
    foreach (DistanceSample sample in rightSamples)
    {
      rightValueList.Add(sample.Distance);
      rightCountList.Add(sample.Count);
    }
    string rightCountText = string.Empty;
    StepTextUtil.AppendIntList(rightCountList, ref rightCountText);
    rightCountText += StringTable.GetString(-1373325966);
    text += rightCountText;
    string leftValueText = string.Empty;
    StepTextUtil.AppendDoubleList(leftValueList, ref leftValueText);
    leftValueText += StringTable.GetString(-1373325966);
    text += leftValueText;
    string rightValueText = string.Empty;
    StepTextUtil.AppendDoubleList(rightValueList, ref rightValueText);
    // Only this last list gets no separator; a final string-table text closes the section.
    text += rightValueText;
    text += StringTable.GetString(-1373325974);
  }
}
