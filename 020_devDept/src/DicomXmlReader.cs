/*
 * Looks up tagged values in an XML document. A tag is matched against one attribute of every
 * descendant element with a fixed name, and the trimmed value attribute of the last match is the
 * answer. The uint overloads first turn the tag into its key with DicomDictionary.TagKey.
 * TryGetValues splits that text on backslashes, and the numeric getters parse its final part with
 * the invariant culture. They fall back to the default when nothing matches or when the document
 * or tag is null.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;
using System.Xml.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Triangulation.Dicom;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Linq;
using System.Text;
using System.Globalization;

internal sealed class DicomXmlReader
{
	public DicomXmlReader()
	{
	}

	internal static string GetValue(XDocument document, uint tag)
	{
		return DicomXmlReader.GetValue(document, DicomDictionary.TagKey(tag));
	}

	internal static string GetValue(XDocument document, string tag)
	{
		if (document == null)
		{
			// A null document or tag gives the same StringTable string as a tag with no match,
			// rather than null.
			return StringTable.GetString(-1373291460);
		}
		if (tag == null)
		{
			return StringTable.GetString(-1373291460);
		}
		System.Collections.Generic.IEnumerable<XElement> enumerable = System.Linq.Enumerable.Where<XElement>(document.Descendants(StringTable.GetString(-1373290760)), delegate(XElement element)
		{
			// Every element with the searched name must carry the tag attribute. Attribute returns
			// null otherwise, and reading Value then throws NullReferenceException.
			return element.Attribute((XName)StringTable.GetString(-1373300628)).Value.Equals(tag);
		});

		// Count and then Last each enumerate the query, so the document is scanned twice. When a
		// tag occurs more than once, the last occurrence wins.
		if (System.Linq.Enumerable.Count<XElement>(enumerable) > 0)
		{
			return System.Linq.Enumerable.Last<XElement>(enumerable).Attribute((XName)StringTable.GetString(-1373143149)).Value.Trim();
		}
		return StringTable.GetString(-1373291460);
	}

	internal static bool HasValue(XDocument document, uint tag)
	{
		return DicomXmlReader.HasValue(document, DicomDictionary.TagKey(tag));
	}

	internal static bool HasValue(XDocument document, string tag)
	{
		if (document == null)
		{
			return false;
		}
		if (tag == null)
		{
			return false;
		}
		return System.Linq.Enumerable.Count<XElement>(System.Linq.Enumerable.Where<XElement>(document.Descendants(StringTable.GetString(-1373290760)), delegate(XElement element)
		{
			return element.Attribute((XName)StringTable.GetString(-1373300628)).Value.Equals(tag);
		})) > 0;
	}

	internal static int GetInt(XDocument document, uint tag, int defaultValue)
	{
		return DicomXmlReader.GetInt(document, DicomDictionary.TagKey(tag), defaultValue);
	}

	internal static int GetInt(XDocument document, string tag, int defaultValue)
	{
		string[] array;
		if (!DicomXmlReader.TryGetValues(document, tag, out array))
		{
			return defaultValue;
		}
		// Only the last part is parsed, so the stored text 1\2\3 gives 3. An empty or non-integer
		// part makes Convert.ToInt32 throw FormatException.
		return Convert.ToInt32(array[array.Length - 1], CultureInfo.InvariantCulture);
	}

	internal static double GetDouble(XDocument document, uint tag, double defaultValue)
	{
		return DicomXmlReader.GetDouble(document, DicomDictionary.TagKey(tag), defaultValue);
	}

	internal static double GetDouble(XDocument document, string tag, double defaultValue)
	{
		string[] array;
		if (!DicomXmlReader.TryGetValues(document, tag, out array))
		{
			return defaultValue;
		}
		return Convert.ToDouble(array[array.Length - 1], CultureInfo.InvariantCulture);
	}

	internal static float GetFloat(XDocument document, uint tag, float defaultValue)
	{
		return DicomXmlReader.GetFloat(document, DicomDictionary.TagKey(tag), defaultValue);
	}

	internal static float GetFloat(XDocument document, string tag, float defaultValue)
	{
		string[] array;
		if (DicomXmlReader.TryGetValues(document, tag, out array))
		{
			string text = array[array.Length - 1];
			// An empty last part, such as from text ending in a backslash, returns the default
			// instead of reaching Convert.ToSingle.
			if (!string.IsNullOrEmpty(text))
			{
				return Convert.ToSingle(text, CultureInfo.InvariantCulture);
			}
		}
		return defaultValue;
	}

	internal static bool TryGetValues(XDocument document, string tag, out string[] values)
	{
		string text = tag;
		values = null;
		if (document == null)
		{
			return false;
		}
		if (text == null)
		{
			return false;
		}
		// This search looks at every matching element in the whole document, as GetValue does.
		System.Collections.Generic.IEnumerable<XElement> enumerable = System.Linq.Enumerable.Where<XElement>(document.Descendants(StringTable.GetString(-1373290760)), (XElement element) => element.Attribute((XName)StringTable.GetString(-1373300628)).Value.Equals(text));
		if (System.Linq.Enumerable.Count<XElement>(enumerable) > 0)
		{
			string text2 = System.Linq.Enumerable.Last<XElement>(enumerable).Attribute((XName)StringTable.GetString(-1373143149)).Value.Trim();
			// Text with no backslash yields a one-element array, so the last element can always be
			// read.
			values = text2.Split(new char[] { '\\' });
			return true;
		}
		return false;
	}
}
