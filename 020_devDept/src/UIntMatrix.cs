/// <summary>
/// A row-major matrix of uint values in one flat array, where cell (c, r) sits at c + r × width;
/// with width 4, cell (1, 2) is entry 9. RowView reads one row through its start offset r × width
/// without copying it. CopyFrom copies width × height entries from the start of the source.
/// </summary>
internal sealed class UIntMatrix
{
	public sealed class RowView
	{
		private UIntMatrix owner;

		private uint offset;

		private uint row;

		public uint GetWidth()
		{
			return owner.width;
		}

		public bool IsEmpty()
		{
			// Reports the whole matrix as empty when either dimension is zero, not just this row.
			return owner.width * owner.height == 0;
		}

		public uint First()
		{
			return owner.data[offset];
		}

		public uint Last()
		{
			return owner.data[offset + owner.width - 1];
		}

		public RowView(UIntMatrix matrix, uint r)
		{
			owner = matrix;
			offset = r * matrix.width;
			row = r;
		}

		public uint At(uint i)
		{
			return owner.data[offset + i];
		}
	}

	private uint[] data;

	private uint width;

	private uint height;

	public uint GetLength()
	{
		return (uint)data.Length;
	}

	public bool IsEmpty()
	{
		return data.Length == 0;
	}

	public UIntMatrix(uint Cols, uint Rows)
	{
		data = new uint[Cols * Rows];
		width = Cols;
		height = Rows;
	}

	public UIntMatrix(uint initial, uint Cols, uint Rows)
	{
		// Uses the same layout as the other constructor, with every cell set to initial.
		data = new uint[Rows * Cols];
		MeshBufferUtil.Fill(data, initial);
		width = Cols;
		height = Rows;
	}

	public UIntMatrix CopyFrom(UIntMatrix source)
	{
		BitPatcher.Copy(0u, source, 0u, this, width * height);
		return this;
	}

	public uint GetWidth()
	{
		return width;
	}

	public uint GetHeight()
	{
		return height;
	}

	public RowView GetRowView(uint r)
	{
		return new RowView(this, r);
	}

	public uint GetRowOffset(uint r)
	{
		return r * width;
	}

	public uint GetCell(uint c, uint r)
	{
		return data[c + r * width];
	}

	public void SetCell(uint c, uint r, uint c_new)
	{
		data[c + r * width] = c_new;
	}

	public uint this[uint i] {
		get {
			return data[i];
		}
		set {
			data[i] = value;
		}
	}
}
