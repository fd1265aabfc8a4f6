/*
 * Wraps a byte array as a bit source and hands it out in chunks of at most 32 bits. The
 * constructor copies the input into a ValueReader, flips it for reading, and builds a BitReader2
 * limited to numBits bits. ReadChunk then walks through that bit budget from front to back,
 * counting consumed bits in bitsRead. The remaining accessors expose the codec, the instruction
 * list and the configured bit counts.
 */
using System;
using System.Collections.Generic;
internal sealed class BitChunkReader
{
  private byte[] input;
  private int? bitCount;
  private int? blockCount;
  private int? pageIndexBits;
  private ModeSelector codec;
  private BitReader2 reader;
  private int bitsRead;
  private IList<int> instructions;

  public BitChunkReader(
    byte[] input,
    int? numBits,
    int? numBlocks,
    int? pageIndexBits,
    ModeSelector codec,
    IList<int> instructions)
  {
    this.input = input;
    this.bitCount = numBits;
    this.blockCount = numBlocks;
    this.pageIndexBits = pageIndexBits;
    this.codec = codec;
    ValueReader valueReader = ValueReader.Create(this.input.Length, null);
    valueReader.Write(this.input, 0, this.input.Length);
    valueReader.Flip();
    // numBits must have a value; otherwise .Value throws InvalidOperationException.
    this.reader = new BitReader2(valueReader, (long) this.bitCount.Value);
    this.bitsRead = 0;
    this.instructions = instructions;
  }

  public int ResolveBits()
  {
    // pageIndexBits is used only when it is set and the codec mode is above 1. In every other case
    // blockCount is returned.
    if (!this.pageIndexBits.HasValue)
      return this.blockCount.Value;
    return this.codec.GetMode() > 1 ? this.pageIndexBits.Value : this.blockCount.Value;
  }

  public int[] ReadChunk()
  {
    // The last chunk can be shorter than 32 bits and is left-aligned. For example, with 40 bits
    // the first call reads 32, and the second reads 8 and shifts them left by 24. The result is
    // {value, bits actually read}.
    int val1 = Math.Min(32, this.bitCount.Value - this.bitsRead);
    int num = this.reader.ReadBits(val1);
    if (val1 < 32)
      num <<= 32 - val1;
    this.bitsRead = this.bitsRead + val1;
    return new int[2]{num, val1};
  }

  public BitReader2 GetReader()
  {
    return this.reader;
  }

  public ModeSelector GetContext()
  {
    return this.codec;
  }

  public int GetBitCount()
  {
    return this.bitCount.Value;
  }

  public IList<int> GetSymbols()
  {
    return this.instructions;
  }

  public int GetFallbackBits()
  {
    return this.blockCount.Value;
  }
}
