/*
 * Reads the current file's text through SourceLoader, parses it with an XmlReader and rebuilds it
 * as a tree of EntityNode objects; Open must run before ReadAll. ReadAll walks the nodes.
 * StartElement pushes a Frame whose kind comes from a type attribute, text and CDATA append to the
 * top frame, and CloseElement pops a frame, turns it into a node and attaches it to the node of
 * the frame beneath. When the last frame closes, the root must be a document node, which becomes
 * the NamespaceReader's Context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

internal sealed class XmlModelLoader
{
	#region Constructors

	/// <summary>
	/// Reader stays null until Open succeeds, and ReadAll refuses to run before that.
	/// </summary>
	public XmlModelLoader(NamespaceReader tik_talk)
	{
		m_tik_talk = tik_talk;
		Reader = null;
	}

	public void Open()
	{
		Reader = prepareXmlReader();
		if (Reader == null)
			throw new System.Exception();
	}

	#endregion

	#region Methods

	private XmlReader prepareXmlReader()
	{
		if (m_tik_talk == null)
			throw new System.Exception(StringTable.GetString(-1373631782));

		// The file, header offset and data offset all come from the NamespaceReader, so it must
		// already point at the file to load.
		SourceLoader _v = new SourceLoader(m_tik_talk.CurrentFile, m_tik_talk.HeaderOffset, m_tik_talk.DataOffset);
		string fileStr = _v.ReadText();

		if (string.IsNullOrWhiteSpace(fileStr))
			throw new System.InvalidOperationException(StringTable.GetString(-1373631829));

		// DtdProcessing.Ignore skips any DOCTYPE instead of throwing, and the ignore flags keep
		// insignificant whitespace, comments and processing instructions out of the loop in
		// ReadAll.
		XmlReaderSettings settings = new XmlReaderSettings
		{
			IgnoreWhitespace = true,
			IgnoreComments = true,
			IgnoreProcessingInstructions = true,
			DtdProcessing = DtdProcessing.Ignore,
			ValidationType = ValidationType.Schema,
		};

		settings.ValidationFlags |= System.Xml.Schema.XmlSchemaValidationFlags.ProcessIdentityConstraints;
		settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(val);

		// Trim('\0') strips NUL characters from both ends of the text, which XmlReader would
		// otherwise reject as invalid characters.
		XmlReader XmlReader = XmlReader.Create(new StringReader(fileStr.Trim('\0')), settings);
		return XmlReader;
	}

	void val(object sender, ValidationEventArgs e)
	{ }

	public void ReadAll()
	{
		DocumentInfoTarget.Clear();
		if (Reader == null)
			throw new System.InvalidOperationException(StringTable.GetString(-1373631880));

		while (Reader.Read())
		{
			if (Reader.NodeType == XmlNodeType.Element)
			{
				StartElement(Reader);
				// StartElement can leave the reader on an attribute, since the root branch walks
				// them. Moving back to the element is needed before IsEmptyElement is read and
				// before CloseElement takes its Name.
				Reader.MoveToElement();
				if (Reader.IsEmptyElement)
					CloseElement(Reader);                 // closes element (empty element does not have end xml node, so basically we need to close it immediatly
			}
			else if (Reader.NodeType == XmlNodeType.Text)
			{
				ReadText(Reader);
			}
			else if (Reader.NodeType == XmlNodeType.EndElement)
			{
				CloseElement(Reader);
			}
			else if (Reader.NodeType == XmlNodeType.CDATA)
			{
				processCdata(Reader);
			}
		}
	}

	public void ReadText(XmlReader currentXmlNode)
	{
		// Frame is a struct, so the top frame is popped, changed and pushed back; a change made to
		// the copy returned by Peek would be lost.
		Frame xmlElement = ElementStack.Pop();
		NodeKind tokenType = xmlElement.Kind;

		// Container frames accept only whitespace here; other text throws with the offending text
		// appended. Scalar frames collect text, so split pieces join in document order.
		if (tokenType == NodeKind.Document || tokenType == NodeKind.Collection || tokenType == NodeKind.Offset || tokenType == NodeKind.Stream)
		{
			if (currentXmlNode.Value.Trim().Length > 0)
				throw new Exception(StringTable.GetString(-1373631933) + currentXmlNode.Value);
		}
		else
		{
			// concatenate/store in contents
			xmlElement.Text += currentXmlNode.Value;
		}

		ElementStack.Push(xmlElement);
	}

	public void CloseElement(XmlReader currentXmlNode)
	{
		EntityNode parentEntity = null;

		// The popped frame's Text and bounds decide the node built below, while Document,
		// Collection and Offset frames reuse the node made in StartElement.
		Frame xmlElementForDestruction = ElementStack.Peek();
		ElementStack.Pop();

		switch (xmlElementForDestruction.Kind)
		{
			case NodeKind.Document:
			case NodeKind.Collection:
				parentEntity = xmlElementForDestruction.Node;
				break;

			case NodeKind.String:
				parentEntity = new StringNode(m_tik_talk, xmlElementForDestruction.Text);
				break;

			case NodeKind.Integer:
				long l_val = 0L;
				bool l_hasValueBeenRead = false;
				if (xmlElementForDestruction.Text == null)
					xmlElementForDestruction.Text = string.Empty;

				// Empty text leaves the value at 0 and skips CheckBounds, so an empty integer
				// element passes even when its minimum is above 0.
				if (xmlElementForDestruction.Text.Length > 0)
				{
					l_val = ParseLong(xmlElementForDestruction.Text);
					l_hasValueBeenRead = true;
				}

				IntegerNode integerNode = new IntegerNode(m_tik_talk, l_val, xmlElementForDestruction.MinLong, xmlElementForDestruction.MaxLong);
				if (l_hasValueBeenRead)
					integerNode.CheckBounds();

				parentEntity = integerNode;
				break;

			case NodeKind.Real:
				double d_val = 0d;
				bool d_hasValueBeenRead = false;

				if (xmlElementForDestruction.Text == null)
					xmlElementForDestruction.Text = string.Empty;

				if (xmlElementForDestruction.Text.Length > 0)
				{
					d_val = ParseDouble(xmlElementForDestruction.Text);
					d_hasValueBeenRead = true;
				}

				RealNode realNode = new RealNode(m_tik_talk, d_val, xmlElementForDestruction.BoundKind, xmlElementForDestruction.MinReal, xmlElementForDestruction.MaxReal);

				if (d_hasValueBeenRead)
					realNode.CheckBounds();

				parentEntity = realNode;
				break;

			case NodeKind.Offset:
				parentEntity = xmlElementForDestruction.Node;
				break;

			case NodeKind.Range:
				long b_val = 0L;
				bool b_hasValueBeenRead = false;
				if (xmlElementForDestruction.Text == null)
					xmlElementForDestruction.Text = string.Empty;

				if (xmlElementForDestruction.Text.Length > 0)
				{
					b_val = ParseLong(xmlElementForDestruction.Text);
					b_hasValueBeenRead = true;
				}

				// Range follows the same empty-text rule as Integer, carrying both the long bounds
				// and the double range bounds.
				RangeNode rangeNode = new RangeNode(m_tik_talk, b_val, xmlElementForDestruction.MinLong, xmlElementForDestruction.MaxLong, xmlElementForDestruction.MinRange, xmlElementForDestruction.MaxRange);
				if (b_hasValueBeenRead)
					rangeNode.CheckBounds();

				parentEntity = rangeNode;
				break;

			case NodeKind.Stream:
				// A stream node is built only from the Index and Span attributes; any text inside
				// was already rejected by ReadText.
				parentEntity = new ByteStream(m_tik_talk, xmlElementForDestruction.Index, xmlElementForDestruction.Span);
				break;
		}

		// An empty stack means the outermost element has closed; it must be a document node, or an
		// exception is thrown.
		if (ElementStack.Count == 0)
		{
			if (parentEntity.GetKind() != NodeKind.Document)
				throw new System.Exception();

			m_tik_talk.Context = parentEntity as DocumentNode;
			return;
		}

		// Node is a reference, so attaching through the peeked copy changes the parent's shared
		// node. Scalar and stream frames never set Node, so an element nested in one of them
		// throws here.
		EntityNode xsBunch1 = ElementStack.Peek().Node;

		if (xsBunch1 == null)
			throw new System.Exception();

		NodeKind xsBunch1Type = xsBunch1.GetKind();

		switch (xsBunch1Type)
		{
			// Document children are added under the element's qualified name.
			case NodeKind.Document:
				(xsBunch1 as DocumentNode).AddChild(currentXmlNode.Name, parentEntity, false);
				break;

			// An Offset parent accepts only two child names: the first sets its parent, the second
			// must be a strict collection, and any other name throws.
			case NodeKind.Offset:
				OffsetNode2 offsetNode = xsBunch1 as OffsetNode2;
				string name = currentXmlNode.Name;
				if (name == StringTable.GetString(-1373631948))
				{
					offsetNode.AttachParent(parentEntity);
					break;
				}
				else if (name == StringTable.GetString(-1373631964))
				{
					if (parentEntity.GetKind() != NodeKind.Collection)
						throw new System.Exception();

					StrictValidator validator = parentEntity as StrictValidator;
					if (!validator.IsStrict())
						throw new System.Exception();

					offsetNode.AttachItem(validator);
				}
				else
				{
					throw new System.Exception();
				}
				break;

			// A collection appends children in the order their elements close.
			case NodeKind.Collection:
				(xsBunch1 as StrictValidator).Append(parentEntity);
				break;

			default:
				break;
		}
	}

	public long ParseLong(string str)
	{
		long value;
		// NumberStyles.Integer allows surrounding whitespace and a leading sign. A value outside
		// the long range also fails TryParse, so 9223372036854775808 throws FormatException, not
		// OverflowException.
		if (long.TryParse(str, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value))
			return value;
		else
			throw new FormatException(StringTable.GetString(-1373631975) + str);
	}

	public double ParseDouble(string str)
	{
		double value;
		// Invariant culture fixes the decimal point as '.', so "1.5" parses the same on every
		// machine; NumberStyles.Float allows an exponent but not thousands separators.
		if (double.TryParse(str, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
			return value;
		else
			throw new FormatException(StringTable.GetString(-1373631499) + str);
	}

	private void processCdata(XmlReader currentXmlNode)
	{
		// Handles CDATA exactly as ReadText handles plain text, so CDATA and text pieces inside
		// one element concatenate.
		Frame xmlElement = ElementStack.Pop();
		NodeKind tokenType = xmlElement.Kind;

		if (tokenType == NodeKind.Document || tokenType == NodeKind.Collection || tokenType == NodeKind.Offset || tokenType == NodeKind.Stream)
		{
			if (currentXmlNode.Value.Trim().Length > 0)
				throw new Exception(StringTable.GetString(-1373631933) + currentXmlNode.Value);
		}
		else
		{
			// concatenate/store in contents
			xmlElement.Text += currentXmlNode.Value;
		}

		ElementStack.Push(xmlElement);
	}

	public void StartElement(XmlReader currentXmlNode)
	{
		Frame xmlElement;
		String attrNodeType, numbStr;

		string currentNodeName = currentXmlNode.LocalName;
		// The type attribute alone picks the frame kind; a value that matches no branch reaches
		// the final throw.
		attrNodeType = currentXmlNode.GetAttribute(StringTable.GetString(-1373586677));
		xmlElement = new Frame();

		if (attrNodeType == StringTable.GetString(-1373631529))
		{
			xmlElement.Kind = NodeKind.Integer;

			// Missing or empty bounds widen to the full long range. Present ones go through
			// long.Parse with the current culture, which throws on non-numeric or out-of-range
			// text.
			string minValueNumbStr = currentXmlNode.GetAttribute(StringTable.GetString(-1373631543));
			if (!string.IsNullOrEmpty(minValueNumbStr))
			{
				long min = long.Parse(minValueNumbStr);
				xmlElement.MinLong = min;
			}
			else
				xmlElement.MinLong = Int64.MinValue;

			string maxValueNumbStr = currentXmlNode.GetAttribute(StringTable.GetString(-1373631557));
			if (!string.IsNullOrEmpty(maxValueNumbStr))
			{
				long max = long.Parse(maxValueNumbStr);
				xmlElement.MaxLong = max;
			}
			else
				xmlElement.MaxLong = Int64.MaxValue;

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631571))
		{
			xmlElement.Kind = NodeKind.Document;
			// Only the element whose name matches this string is scanned for bindings. An
			// attribute named exactly by the second string adds a binding with an empty prefix,
			// and one using that string as its prefix adds a binding under its local name. Without
			// the empty-prefix binding, the element is rejected.
			if (currentNodeName == StringTable.GetString(-1373631587))
			{
				bool isAnyInser = false;

				while (currentXmlNode.MoveToNextAttribute())
				{
					if (currentXmlNode.Name == StringTable.GetString(-1373631601))
					{
						m_tik_talk.AddBinding(string.Empty, currentXmlNode.Value);
						isAnyInser = true;
					}
					else if (currentXmlNode.Prefix == StringTable.GetString(-1373631601))
					{
						m_tik_talk.AddBinding(currentXmlNode.LocalName, currentXmlNode.Value);
					}
				}
				if (!isAnyInser)
					throw new System.Exception();
			}

			DocumentNode result = new DocumentNode(m_tik_talk);
			xmlElement.Node = result;

			if (currentNodeName == StringTable.GetString(-1373631587))
				result.MarkAsFileRoot();

			// The stack is created only here and in the String branch, so the outermost element
			// must be one of these before any other kind pushes.
			if (ElementStack == null)
				ElementStack = new Stack<Frame>();

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631613))
		{
			xmlElement.Kind = NodeKind.String;
			if (ElementStack == null)
				ElementStack = new Stack<Frame>();

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373256282))
		{
			xmlElement.Kind = NodeKind.Collection;
			string a = currentXmlNode.GetAttribute(StringTable.GetString(-1373631628));

			if (!string.IsNullOrEmpty(a))
			{
				// The flag is true only for the value 1; other numbers such as 2 give false, and
				// non-numeric text throws.
				if (long.TryParse(a, out long result))
					xmlElement.Flag = result == 1L;
				else
					throw new System.Exception();
			}
			else
				xmlElement.Flag = false;

			StrictValidator result2 = new StrictValidator(m_tik_talk, xmlElement.Flag);
			xmlElement.Node = result2;

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631659))
		{
			xmlElement.Kind = NodeKind.Offset;

			// Both attributes are required, because GetAttribute returns null when one is missing
			// and long.Parse then throws. Index is cast to ulong for ResolveOffset, so -1 becomes
			// 18446744073709551615.
			xmlElement.Index = long.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631684)));
			xmlElement.Level = long.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631699)));

			OffsetNode2 result3 = new OffsetNode2(m_tik_talk);
			result3.SetStartOffset(xmlElement.Level);
			result3.SetEndOffset(m_tik_talk.CurrentFile.ResolveOffset((ulong)xmlElement.Index));

			xmlElement.Node = result3;

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631717))
		{
			xmlElement.Kind = NodeKind.Real;

			numbStr = currentXmlNode.GetAttribute(StringTable.GetString(-1373631729));
			if (!string.IsNullOrEmpty(numbStr))
			{
				// A non-empty precision attribute must match one of the two strings; an absent or
				// empty one means Double.
				if (numbStr == StringTable.GetString(-1373242734))
				{
					xmlElement.BoundKind = BoundKind.Single;
				}
				else if (numbStr == StringTable.GetString(-1373242719))
				{
					xmlElement.BoundKind = BoundKind.Double;
				}
				else
				{
					throw new System.Exception();
				}
			}
			else
			{
				xmlElement.BoundKind = BoundKind.Double;
			}

			// This check is for null, not empty, so an empty bound attribute reaches double.Parse
			// and throws FormatException. Absent bounds take the extremes of the chosen type, such
			// as Single.MinValue for single precision.
			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631543)) != null)
			{
				xmlElement.MinReal = double.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631543)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			}
			else
			{
				// An absent bound is widened to the type's extreme.
				if (xmlElement.BoundKind == BoundKind.Single)
				{
					xmlElement.MinReal = Single.MinValue;
				}
				else
				{
					xmlElement.MinReal = Double.MinValue;
				}
			}

			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631557)) != null)
			{
				xmlElement.MaxReal = double.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631557)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			}
			else
			{
				if (xmlElement.BoundKind == BoundKind.Single)
				{
					xmlElement.MaxReal = Single.MaxValue;
				}
				else
				{
					xmlElement.MaxReal = Double.MaxValue;
				}
			}

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631233))
		{
			xmlElement.Kind = NodeKind.Range;

			// A new Frame starts with MinLong and MaxLong at 0, so an absent minimum always widens
			// to Int64.MinValue and an absent maximum to Int64.MaxValue.
			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631543)) != null)
			{
				xmlElement.MinLong = Int64.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631543)));
			}
			else if (xmlElement.MinLong == 0L)
			{
				xmlElement.MinLong = Int64.MinValue;
			}

			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631557)) != null)
			{
				xmlElement.MaxLong = Int64.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631557)));
			}
			else if (xmlElement.MaxLong == 0L)
			{
				xmlElement.MaxLong = Int64.MaxValue;
			}

			// Absent range bounds stay at 0.0, the struct default.
			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631253)) != null)
			{
				xmlElement.MinRange = double.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631253)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			}

			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631265)) != null)
			{
				xmlElement.MaxRange = double.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631265)), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
			}

			ElementStack.Push(xmlElement);
		}
		else if (attrNodeType == StringTable.GetString(-1373631280))
		{
			xmlElement.Kind = NodeKind.Stream;
			// A missing Index or Span attribute defaults to 0.
			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373631684)) != null)
			{
				xmlElement.Index = long.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373631684)));
			}
			else
			{
				xmlElement.Index = 0L;
			}

			if (currentXmlNode.GetAttribute(StringTable.GetString(-1373316626)) != null)
			{
				xmlElement.Span = long.Parse(currentXmlNode.GetAttribute(StringTable.GetString(-1373316626)));
			}
			else
			{
				xmlElement.Span = 0L;
			}
			ElementStack.Push(xmlElement);
		}
		else
		{
			throw new System.Exception(StringTable.GetString(-1373631289));
		}
	}

	#endregion

	#region  Frame - node identification

	/// <summary>
	/// Holds the state of one open element; which fields matter depends on Kind, and the rest keep
	/// their default values.
	/// </summary>
	private struct Frame
	{
		public NodeKind Kind;

		public long MinLong;
		public long MaxLong;

		public double MinRange;
		public double MaxRange;

		public BoundKind BoundKind;
		public double MinReal;
		public double MaxReal;

		public long Index;
		public long Span;

		public bool Flag;
		public long Level;

		public string Text;
		public EntityNode Node;
	}

	#endregion

	#region Members

	public System.Xml.XmlReader Reader;
	public Dictionary<string, string> Attributes = new Dictionary<string, string>();
	/// <summary>
	/// Shared by StartElement, ReadText, processCdata and CloseElement, and not cleared by ReadAll.
	/// </summary>
	private Stack<Frame> ElementStack;
	private NamespaceReader m_tik_talk;

	#endregion
}
