/// <summary>
/// Treats the range from offset to offset + count of a BitBuffer of uint values as its contents,
/// and several collectors can share one buffer: the copy constructors, CopyStateFrom and Slice take
/// the buffer reference rather than its elements, so writes through one collector show in the
/// others. Slice starts its range at this offset plus off. The Append methods write at offset +
/// count and grow count only when the buffer's Put returns true. Resize asks the buffer to grow and
/// then clamps count to Available(). ValueAt, SetAt and Fill add offset, while the indexer, First
/// and Last use absolute buffer positions. Clear and Shrink change only count, which never goes
/// below zero.
/// </summary>
internal class ElementCollector
{
	#region Fields

	private uint count = 0;
	private uint offset = 0;

	private BitBuffer list = new BitBuffer();

	#endregion

	#region Constructors

	public ElementCollector(ElementCollector other)
	{
		list = other.list;
		count = other.count;
		offset = other.offset;
	}

	public ElementCollector(ElementCollector other, uint roffset, uint length)
	{
		list = other.list;
		count = length;
		offset = other.offset + roffset;
	}

	public ElementCollector()
	{
		list = new BitBuffer();
		count = 0;
		offset = 0;
	}

	public ElementCollector(uint initial)
	{
		list = new BitBuffer(initial);
		count = initial;
		offset = 0;
		if (list.GetCapacity() < initial)
		{
			count = list.GetCapacity();
		}
	}

	public ElementCollector(uint initial, uint value)
	{
		list = new BitBuffer(initial, value);
		count = initial;
		offset = 0;
		if (list.GetCapacity() < initial)
		{
			count = list.GetCapacity();
		}
	}

	#endregion

	#region Methods

	public void SetAt(uint pos, uint item)
	{
		list.Set(pos + offset, item);
	}

	public uint BaseOffset()
	{
		return offset;
	}

	public uint StartOffset()
	{
		return offset;
	}

	public uint GetStartOffset()
	{
		return StartOffset();
	}

	public uint EndOffset()
	{
		return offset + count;
	}

	public uint GetEndOffset()
	{
		return EndOffset();
	}

	public uint Fill(uint fillValue)
	{
		for (uint i = 0; i < Length(); i++)
		{
			list.Put(offset + i, fillValue);
		}
		return fillValue;
	}

	public ElementCollector AssignFrom(ElementCollector other)
	{
		CopyStateFrom(other);
		return this;
	}

	public void CopyStateFrom(ElementCollector other)
	{
		list = other.list;
		offset = other.offset;
		count = other.count;
	}

	public bool TryCopyFrom(ElementCollector other)
	{
		bool result = true;

		if (object.ReferenceEquals(this, other))
		{
			return result;
		}

		if (object.ReferenceEquals(list, other.list))
		{
			CopyStateFrom(other);
		}

		Clear();

		if (!other.IsEmpty())
		{
			result = Resize(other.Length());
			if (result)
			{
				for (uint i = 0; i < other.Length(); ++i)
				{
					SetAt(i, other.ValueAt(i));
				}
			}
		}

		return result;
	}

	public uint ValueAt(uint index)
	{
		if (offset != 0)
			return list[offset + index];
		else
			return list[index];
	}

	public uint First()
	{
		return this[StartOffset()];
	}

	public uint Last()
	{
		return this[(EndOffset() - 1)];
	}

	public virtual uint Count()
	{
		return count;
	}

	public virtual uint Length()
	{
		return count;
	}

	public virtual bool IsEmpty()
	{
		return Length() == 0;
	}

	public uint Available()
	{
		return list.GetMaxCapacity();
	}

	public virtual bool Append(uint item)
	{
		bool resize = list.Put(offset + count, item);

		if (resize)
		{
			count += 1;
		}

		return resize;
	}

	public bool AppendPair(uint item1, uint item2)
	{
		bool resize = list.Put(offset + count, item1, item2);

		if (resize)
		{
			count += 2;
		}

		return resize;
	}

	public bool AppendTriple(uint item1, uint item2, uint item3)
	{
		bool resize = list.Put(offset + count, item1, item2, item3);

		if (resize)
		{
			count += 3;
		}

		return resize;
	}

	public bool AppendQuad(uint item1, uint item2, uint item3, uint item4)
	{
		bool resize = list.Put(offset + count, item1, item2, item3, item4);

		if (resize)
		{
			count += 4;
		}

		return resize;
	}

	public bool TryWriteAt(uint value, uint n)
	{
		bool result = EnsureCapacity(Length() + n, 2u);

		if (result)
		{
			ResizeWithFill(Length() + n, value);
		}

		return result;
	}

	public bool AppendCursor(ElementCollector val, bool copy)
	{
		if (copy)
		{
			return BitPatcher.CopyAppend(val, this);
		}
		else
		{
			list = val.list;
			count++;
			return true;
		}
	}

	public virtual void Shrink()
	{
		if (count > 0)
		{
			count--;
		}
	}

	public virtual void ShrinkBy(uint rsize)
	{
		if (count > rsize)
		{
			count -= rsize;
		}
		else
		{
			count = 0;
		}
	}

	public bool EnsureCapacity(uint newSize, uint growth)
	{
		if (newSize > Available())
		{
			list.EnsureCapacity(offset + newSize, offset + count, growth);
		}

		return Available() >= newSize;
	}

	public bool Resize(uint newSize)
	{
		if (newSize > Available())
		{
			EnsureCapacity(newSize, 1u);
		}

		count = System.Math.Min(newSize, System.Convert.ToUInt32(Available()));

		return count == newSize;
	}

	public virtual bool ResizeWithFill(uint newSize, uint filler)
	{
		uint _size = Length();

		bool result = Resize(newSize);

		uint _start = StartOffset();

		if (result && newSize > _size)
		{
			ArrayCopier2.Fill(filler, _start + _size, this, newSize - _size);
		}

		return result;
	}

	public virtual void Clear()
	{
		count = 0;
	}

	public virtual void Reset()
	{
		CopyStateFrom(new ElementCollector());
	}

	#endregion

	#region Accessors

	[System.Runtime.CompilerServices.IndexerName("akku")]
	public uint this[uint index]
	{
		get
		{
			return list[index];
		}
		set
		{
			list[index] = value;
		}
	}

	public ElementCollector Slice(uint off, uint len)
	{
		return new ElementCollector(this, off, len);
	}

	public void ReplaceBits(uint off, uint len)
	{
		list.Replace(off, len);
	}

	public void ReplaceBitsWithMode(uint off, uint len, CopyMode mode)
	{
		list.ReplaceWithMode(off, len, mode);
	}

	protected BitBuffer GetBitStore()
	{
		return list;
	}

	public uint CurrentOffset()
	{
		return offset;
	}

	#endregion

	#region string

	public override string ToString()
	{
		var output = $"{count}";
		return output;
	}

	#endregion
}
