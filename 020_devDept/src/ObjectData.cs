/*
 * Parses one parenthesized parameter text into typed lists and nested child records. ParseChildren
 * splits the text inside the outer parentheses into balanced groups with ExtractItem and makes a
 * child for each group that has a name before its '('. Each child runs ParseArguments, which sorts
 * every token into strings, logicals, a running list of numbers, or a running list of integers for
 * tokens that start with '#'. The running lists are copied out whenever a '(' or ')' is reached,
 * so each group becomes one numbers or integers entry. The Get methods read these entries back by
 * position.
 */
using System;
using System.Collections.Generic;

internal sealed partial class ObjectData
  {
      internal string Name;
      internal int Index;
      internal List<ObjectData> Children;

      private List<string> strings; // list of string parameters
      private List<bool> logicals; // list of logical parameters
      private List<List<double>> numbers; // list of list of real (double) parameters
      private List<List<int>> integers; // list of list of integer parameters

      public ObjectData(string selection)
      {
          Name = selection;
          Index = -1;
          Children = new List<ObjectData>();
          strings = new List<string>();
          logicals = new List<bool>();
          numbers = new List<List<double>>();
          integers = new List<List<int>>();
      }

      /// <summary>
      /// Parsing starts just after the first '(' and stops when the scan position reaches the last
      /// character. A group with no balanced ')' ends the loop. Example: for "LIST(A(1),B(2))" the
      /// first group read is "A(1)", which gives a child named A that parses its own arguments.
      /// </summary>
      internal void ParseChildren(string text, ref bool flag)
      {
          text = text.Trim();
          int num = text.IndexOf('(') + 1;
          int num2 = text.Length - 1;

          while (num != num2)
          {
              string item = string.Empty;
              int num3 = ExtractItem(text, num, ref item);
              if (num3 < 0)
              {
                  break;
              }

              // An item without '(' is skipped, so it produces no child.
              int num4 = item.IndexOf('(');
              if (num4 > -1)
              {
                  string name = item.Substring(0, num4);
                  name = name.Trim(); // removes round-off spaces
                  StepTextUtil.TryMapValue(ref name, ref flag);
                  ObjectData child = new ObjectData(name);
                  child.ParseArguments(item);
                  AddChild(child);
              }

              num = num3 + 1;
          }
      }

      /// <summary>
      /// Scanning starts at the first quote when that quote comes after position 0 and before the
      /// first '('; otherwise it starts at the first '('. It stops at ';' or at the end of the
      /// text.
      /// </summary>
      internal void ParseArguments(string text)
      {
          int num = 0;
          int num2 = text.IndexOf('\'');
          int num3 = text.IndexOf('(');
          if (num2 > 0 && num3 > num2)
          {
              num = num2;
          }
          else
          {
              num = num3;
          }

          string item = string.Empty;
          List<double> list = new List<double>();
          List<int> list2 = new List<int>();

          for (; num < text.Length && text[num] != ';'; num++)
          {
              item = string.Empty;
              // A quoted run is copied up to the closing quote, and num is then left on that
              // quote. An empty pair of quotes adds nothing.
              if (text[num] == '\'')
              {
                  while (num < text.Length - 1 && text[num + 1] != '\'')
                  {
                      var character = text[num + 1];
                      item = string.Concat(item, character.ToString());
                      num++;
                  }
                  
                  num++;
                  if (item.Length > 0)
                  {
                      AddString(item);
                      item = item.Remove(0);
                      if (num == text.Length)
                      {
                          break;
                      }
                  }
              }

              if (text[num] != '#')
              {
                  // The token runs up to the next delimiter, and num is left on that delimiter.
                  // When num already sits on a delimiter, the token is empty and nothing is added.
                  // Numbers go to the running list, the three keyword checks record logicals (two
                  // false, one true), and any other token is kept as a string.
                  int num4 = text.IndexOfAny(new char[8] { ',', '#', ' ', '(', ')', '\n', '\'', ';' }, num);
                  item = text.Substring(num, num4 - num);
                  num += num4 - num;
                  if (item.Length > 0)
                  {
                      double value;
                      if (devDept.Geometry.Utility.DoubleTryParse(item, out value))
                      {
                          list.Add(value);
                      }
                      else if (item.Contains(StringTable.GetString(-1373326399)))
                      {
                          AddLogical(flag: false);
                      }
                      else if (item.Contains(StringTable.GetString(-1373314427)))
                      {
                          AddLogical(flag: false);
                      }
                      else if (item.Contains(StringTable.GetString(-1373325654)))
                      {
                          AddLogical(flag: true);
                      }
                      else if (item.Contains(StringTable.GetString(-1373326379)))
                      {
                          AddString(item);
                      }
                      else if (item.Contains(StringTable.GetString(-1373314437)))
                      {
                          AddString(item);
                      }
                      else
                      {
                          AddString(item);
                      }
                  }
              }
              else
              {
                  // After '#', the text up to the next ',', ' ' or ')' is parsed as an integer,
                  // and text that does not parse is dropped. num stops on the last character
                  // before that delimiter, so a closing ')' is handled on the next pass.
                  int end = text.IndexOfAny(new char[3] { ',', ' ', ')' }, num + 1);
                  item = text.Substring(num + 1, end - (num + 1));
                  num += end - (num + 1);
                  item = item.Trim();
                  int result;
                  if (int.TryParse(item, out result))
                  {
                      list2.Add(result);
                  }
              }

              // Example: "(1.0,2.0)" adds 1.0 and 2.0 to the running list and flushes both as one
              // numbers entry when num reaches the ')' at index 8.
              if (text[num] == ')' || text[num] == '(')
              {
                  if (list.Count > 0)
                  {
                      AddNumbers(list);
                      list.Clear();
                  }

                  if (list2.Count > 0)
                  {
                      AddIntegers(list2);
                      list2.Clear();
                  }
              }
          }
      }

      /// <summary>
      /// A copy is stored because the caller clears its running list and reuses it after each
      /// flush.
      /// </summary>
      private void AddIntegers(List<int> values)
      {
          List<int> copy = new List<int>(values);
          integers.Add(copy);
      }

      private void AddNumbers(List<double> values)
      {
          List<double> copy = new List<double>(values);
          numbers.Add(copy);
      }

      private void AddLogical(bool flag)
      {
          logicals.Add(flag);
      }

      private void AddString(string value)
      {
          strings.Add(value);
      }

      private void AddChild(ObjectData child)
      {
          Children.Add(child);
      }

      /// <summary>
      /// Returns the index of the ')' that closes the first '(' found after position b, or -1 when
      /// there is none; in that case c is left as it was. The depth counter starts at -1, so the
      /// first '(' brings it to 0, and only a ')' at that depth ends the scan. On success, c holds
      /// the trimmed text from b through that ')'.
      /// </summary>
      private int ExtractItem(string a, int b, ref string c)
      {
          int num = -1;
          int num2 = -1;
          for (int i = b + 1; i < a.Length; i++)
          {
              char c2 = a[i];
              if (c2 == '(')
              {
                  num2++;
              }

              if (c2 == ')')
              {
                  if (num2 == 0)
                  {
                      num = i;
                      break;
                  }

                  num2--;
              }
          }

          int num3 = num + 1 - b;
          if (num3 > 0)
          {
              c = a.Substring(b, num3);
              c = c.Trim(); // removes round-off spaces
          }

          return num;
      }

      /// <summary>
      /// Out-of-range positions yield an empty string.
      /// </summary>
      internal string GetString(int index)
      {
          if (strings.Count > index)
          {
              return strings[index];
          }

          return string.Empty;
      }

      /// <summary>
      /// Hands back the stored list itself, not a copy, and leaves list unchanged when index is out
      /// of range.
      /// </summary>
      internal void GetNumbers(int index, ref List<double> list)
      {
          if (index < numbers.Count)
          {
              list = numbers[index];
          }
      }

      /// <summary>
      /// Returns -1.0 when either position is out of range.
      /// </summary>
      internal double GetNumber(int index, int ix)
      {
          double result = -1.0;
          if (index < numbers.Count && ix < numbers[index].Count)
          {
              result = numbers[index][ix];
          }

          return result;
      }

      /// <summary>
      /// Returns -1 when either position is out of range.
      /// </summary>
      internal int GetInteger(int index, int ix)
      {
          int result = -1;
          if (index < integers.Count && ix < integers[index].Count)
          {
              result = integers[index][ix];
          }

          return result;
      }

      /// <summary>
      /// Hands back the stored list itself and leaves list unchanged when index is out of range.
      /// </summary>
      internal void GetIntegers(int index, ref List<int> list)
      {
          if (index < integers.Count)
          {
              list = integers[index];
          }
      }
  }
