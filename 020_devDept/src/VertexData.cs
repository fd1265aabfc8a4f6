/*
 * Resolves and writes a record that ties a position to a normal and a tangent. Resolution runs in
 * stages, one per ResolveReferences call. The first stage parses three ids from the parameter
 * text. The second looks them up, fills a missing normal or tangent with a zero vector, and
 * advances only once the position is found. WriteRecord emits the position, normal and tangent
 * point records before the record line that refers to their ids.
 */
using devDept.Eyeshot.Translators;

internal sealed class VertexData : EntryBase
{
	public AssemblyNode Positions;

	public TextureItem Normals;

	public TextureItem Tangents;

	private int positionsId;

	private int normalsId;

	private int tangentsId;

	internal VertexData(int a, string b, string c, System.Collections.Generic.Dictionary<int, EntryBase> dictionary, ref int d, bool e) : base(a, b, c, dictionary, ref d, e)
	{
		positionsId = -1;
		normalsId = -1;
		tangentsId = -1;
		ResolveReferences(dictionary, e);
	}

	internal VertexData(double[] a, double[] b, double[] c)
	{
		Positions = new AssemblyNode(a);
		Normals = new TextureItem(b);
		// Tangents stays null when no tangent array is given, and WriteRecord then writes a zero
		// vector.
		if (c != null) {
			Tangents = new TextureItem(c);
		}
	}

	internal override void ResolveReferences(System.Collections.Generic.Dictionary<int, EntryBase> a, bool b)
	{
		Finished = false;
		ParseState i = Stage;
		switch (i) {
			case ParseState.RE:
			{
				string text = ParameterText;
				// Only the text after the last '(' is parsed; with no '(' the whole text is used.
				int openIndex = text.LastIndexOf('(');
				if (openIndex > -1) {
					text = text.Substring(openIndex + 1);
				}
				text = text.Replace(StringTable.GetString(-1373338665), string.Empty);
				int pos = 0;
				string field = string.Empty;
				StepTextUtil.ReadNextField(text, ref pos, out field);
				field = field.Trim();
				field = field.Remove(0, 1);
				int result;
				// Each field first loses its first character, so "#12" gives 12, and an id that
				// fails to parse becomes -1.
				if (!int.TryParse(field, out result)) {
					positionsId = -1;
				} else {
					positionsId = result;
				}
				StepTextUtil.ReadNextField(text, ref pos, out field);
				field = field.Trim();
				field = field.Remove(0, 1);
				if (!int.TryParse(field, out result)) {
					normalsId = -1;
				} else {
					normalsId = result;
				}
				StepTextUtil.ReadNextField(text, ref pos, out field);
				field = field.Trim();
				field = field.Remove(0, 1);
				if (!int.TryParse(field, out result)) {
					tangentsId = -1;
				} else {
					tangentsId = result;
				}
				Finished = false;
				Stage = ParseState.RS;
				break;
			}
			case ParseState.RS:
			{
				double[] normalValues;
				double[] tangentValues;
				Positions = EntryBase.Lookup(positionsId, a) as AssemblyNode;
				Normals = EntryBase.Lookup(normalsId, a) as TextureItem;
				Tangents = EntryBase.Lookup(tangentsId, a) as TextureItem;
				// A missing normal or tangent id falls back to a zero vector rather than blocking
				// resolution.
				if (Normals == null) {
					normalValues = new double[3];
					Normals = new TextureItem(normalValues);
				}
				if (Tangents == null) {
					tangentValues = new double[3];
					Tangents = new TextureItem(tangentValues);
				}
				// Normals and Tangents are never null here, so only a found Positions decides
				// whether the stage advances; otherwise the next call retries the lookups.
				if (Positions != null && Normals != null && Tangents != null) {
					Finished = true;
					Stage = ParseState.RA;
				}
				break;
			}
			case ParseState.RA:
				Finished = true;
				break;
		}
	}

	internal int WriteRecord(StepGeometryWriter w)
	{
		double[] pn = Positions.GetCoordinates();
		double[] normalValues = Normals.Components;
		int positionsRow = AssemblyNode.WritePoint(pn, w);
		int normalsRow = 0;
		// Each call takes a fresh id from writer.NextId and writes the point line at once.
		WritePoint(normalValues, ref normalsRow, w);
		int tangentsRow = 0;
		double[] tangentValues = new double[3];
		if (Tangents != null) {
			tangentValues = Tangents.Components;
		}
		WritePoint(tangentValues, ref tangentsRow, w);
		string s = string.Empty;
		int result = w.WriteEntityLine(StringTable.GetString(-1373320489), ref s);
		System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
		list.Add(positionsRow);
		list.Add(normalsRow);
		list.Add(tangentsRow);
		string s2 = string.Empty;
		StepTextUtil.AppendReferenceTuple(list, ref s2);
		// The tuple text loses its first and last characters before it is appended to the record
		// line's start.
		s2 = s2.Remove(0, 1);
		s2 = s2.Remove(s2.Length - 1, 1);
		s += s2;
		s += StringTable.GetString(-1373325836);
		w.GetWriter().WriteLine(s);
		// Returns the id from WriteEntityLine, not any of the point ids.
		return result;
	}

	private void WritePoint(double[] point, ref int rowAx2P, StepGeometryWriter writer)
	{
		double xCoordLoc = point[0];
		double yCoordLoc = point[1];
		double zCoordLoc = point[2];
		rowAx2P = writer.NextId();
		string value = string.Format(StringTable.GetString(-1373320898), rowAx2P, StepTranslator.ExtensionMethodsStep.ToStringStep(xCoordLoc), StepTranslator.ExtensionMethodsStep.ToStringStep(yCoordLoc), StepTranslator.ExtensionMethodsStep.ToStringStep(zCoordLoc));
		writer.GetWriter().WriteLine(value);
	}
}
