/// <summary>
/// Updates the matrix c in place from v, the square factor t and the scratch array work, acting
/// from the left or the right depending on the side option. Each branch copies part of c into work
/// and adds a product of c with v through allocator.Multiply. It then applies t to work through
/// sink.ApplyTriangular, subtracts work from c, and finally subtracts a product of v and work from
/// the trailing rows or columns of c. All arrays are column-major and are addressed by 1-based row
/// and column numbers through an offset and a stride.
/// </summary>
internal sealed class BlockUpdater
{
	private LetterComparer comparer;

	private VectorCopier copier;

	private ArrayAllocator allocator;

	private ProgressSink sink;

	private PrefixHelper prefixHelper;

	public BlockUpdater(LetterComparer comparer, VectorCopier copier, ArrayAllocator allocator, ProgressSink sink, PrefixHelper prefixHelper)
	{
		this.comparer = comparer;
		this.copier = copier;
		this.allocator = allocator;
		this.sink = sink;
		this.prefixHelper = prefixHelper;
	}

	/// <summary>
	/// Builds its own collaborators, giving allocator and sink the same comparer and prefixHelper
	/// instances.
	/// </summary>
	public BlockUpdater()
	{
		LetterComparer newComparer = new LetterComparer();
		VectorCopier newCopier = new VectorCopier();
		PrefixHelper newPrefixHelper = new PrefixHelper();
		ArrayAllocator newAllocator = new ArrayAllocator(newComparer, newPrefixHelper);
		ProgressSink newSink = new ProgressSink(newComparer, newPrefixHelper);
		comparer = newComparer;
		copier = newCopier;
		allocator = newAllocator;
		sink = newSink;
		prefixHelper = newPrefixHelper;
	}

	public void ApplyUpdate(string side, string trans, string direct, string storage, int rowCount, int columnCount, int reflectorCount, int length, double[] v, int vOffset, int vStride, double[] t, int tOffset, int tStride, ref double[] c, int cOffset, int cStride, ref double[] work, int workOffset, int workStride)
	{
		int i;
		int j;
		int cShift;
		int info;
		int cBase;
		int workShift;
		int workBase;
		string transposed = new string(' ', 1);
		j = 0;
		info = 0;
		i = 0;
		cBase = 0;
		workBase = 0;
		// With these shifts, the entry at row r and column k, both counted from 1, sits at r +
		// k*stride + shift, which is offset + (r-1) + (k-1)*stride. For cOffset 0 and cStride 5,
		// entry (1,1) maps to index 0 and entry (2,3) to index 11.
		cShift = -1 - cStride + cOffset;
		workShift = -1 - workStride + workOffset;
		// Only the first character of each option is compared, and an empty option string makes
		// Substring throw.
		side = side.Substring(0, 1);
		trans = trans.Substring(0, 1);
		direct = direct.Substring(0, 1);
		storage = storage.Substring(0, 1);
		// An empty c is left untouched before any option is checked.
		if (rowCount <= 0 || columnCount <= 0)
		{
			return;
		}
		info = 0;
		// Only one value of direct and one value of storage are accepted. A mismatch reports code
		// 3 or 4 through prefixHelper.Truncate and returns before c or work is written.
		if (!comparer.AreLettersEqual(direct, StringTable.GetString(-1373335580)))
		{
			info = -3;
		}
		else if (!comparer.AreLettersEqual(storage, StringTable.GetString(-1373335620)))
		{
			info = -4;
		}
		if (info != 0)
		{
			prefixHelper.Truncate(StringTable.GetString(-1373334419), -info);
			return;
		}
		// transposed holds the other of the two trans strings, and only the left-side branch hands
		// it to ApplyTriangular.
		if (comparer.AreLettersEqual(trans, StringTable.GetString(-1373335999)))
		{
			MathHelper.Assign(ref transposed, StringTable.GetString(-1373335763));
		}
		else
		{
			MathHelper.Assign(ref transposed, StringTable.GetString(-1373335999));
		}
		if (comparer.AreLettersEqual(side, StringTable.GetString(-1373335991)))
		{
			i = 1;
			while (i <= reflectorCount)
			{
				// Row i of c, read across its columnCount columns with stride cStride, becomes
				// column i of work.
				copier.CopyStrided(columnCount, c, i + cStride + cShift, cStride, ref work, 1 + i * workStride + workShift, 1);
				i++;
			}
			if (length > 0)
			{
				// The trailing length rows of c, starting at row rowCount-length+1, are combined
				// with v and added into work. When length is 0 this step is skipped.
				allocator.Multiply(StringTable.GetString(-1373335307), StringTable.GetString(-1373335307), columnCount, reflectorCount, length, 1.0, c, rowCount - length + 1 + cStride + cShift, cStride, v, vOffset, vStride, 1.0, ref work, workOffset, workStride);
			}
			sink.ApplyTriangular(StringTable.GetString(-1373335364), StringTable.GetString(-1373335742), transposed, StringTable.GetString(-1373335806), columnCount, reflectorCount, 1.0, t, tOffset, tStride, ref work, workOffset, workStride);
			i = 1;
			while (i <= columnCount)
			{
				cBase = i * cStride + cShift;
				j = 1;
				while (j <= reflectorCount)
				{
					// Here work is columnCount by reflectorCount, so its entry (i, j) is
					// subtracted from entry (j, i) of c, which touches only the first
					// reflectorCount rows of c.
					c[j + cBase] -= work[i + j * workStride + workShift];
					j++;
				}
				i++;
			}
			if (length > 0)
			{
				// Scaled by -1.0, this subtracts the product of v and work from the trailing
				// length rows of c.
				allocator.Multiply(StringTable.GetString(-1373335307), StringTable.GetString(-1373335307), length, columnCount, reflectorCount, -1.0, v, vOffset, vStride, work, workOffset, workStride, 1.0, ref c, rowCount - length + 1 + cStride + cShift, cStride);
			}
			return;
		}
		// A side value matching neither string leaves c unchanged.
		if (comparer.AreLettersEqual(side, StringTable.GetString(-1373335620)))
		{
			i = 1;
			while (i <= reflectorCount)
			{
				// Column i of c, rowCount entries with stride 1, becomes column i of work.
				copier.CopyStrided(rowCount, c, 1 + i * cStride + cShift, 1, ref work, 1 + i * workStride + workShift, 1);
				i++;
			}
			if (length > 0)
			{
				// In this branch the trailing length columns of c, starting at column
				// columnCount-length+1, are combined with v.
				allocator.Multiply(StringTable.GetString(-1373335686), StringTable.GetString(-1373335307), rowCount, reflectorCount, length, 1.0, c, 1 + (columnCount - length + 1) * cStride + cShift, cStride, v, vOffset, vStride, 1.0, ref work, workOffset, workStride);
			}
			sink.ApplyTriangular(StringTable.GetString(-1373335364), StringTable.GetString(-1373335742), trans, StringTable.GetString(-1373335806), rowCount, reflectorCount, 1.0, t, tOffset, tStride, ref work, workOffset, workStride);
			i = 1;
			while (i <= reflectorCount)
			{
				cBase = i * cStride + cShift;
				workBase = i * workStride + workShift;
				j = 1;
				while (j <= rowCount)
				{
					// work and c share a rowCount by reflectorCount shape here, so entries
					// subtract position by position over the first reflectorCount columns of c.
					c[j + cBase] -= work[j + workBase];
					j++;
				}
				i++;
			}
			if (length > 0)
			{
				allocator.Multiply(StringTable.GetString(-1373335686), StringTable.GetString(-1373335686), rowCount, length, reflectorCount, -1.0, work, workOffset, workStride, v, vOffset, vStride, 1.0, ref c, 1 + (columnCount - length + 1) * cStride + cShift, cStride);
			}
		}
	}
}
