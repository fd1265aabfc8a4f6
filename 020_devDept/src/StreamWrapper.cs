/*
 * Adapts an EntityRef of kind ByteStream and exposes its length and a write call. Any other kind
 * throws; after the parameterless constructor the stream is null, so both methods throw
 * NullReferenceException.
 */
using System;
internal sealed class StreamWrapper
{
  private ByteStream stream;

  public StreamWrapper()
  {
  }

  public StreamWrapper(EntityRef other)
  {
    if (other.GetKind() != NodeKind.ByteStream)
      throw new Exception();
    ByteStream olg = other.Entity as ByteStream;
    this.stream = olg;
  }

  public long GetLength()
  {
    return this.stream.GetLength();
  }

  public void WriteBuffer(byte[] buffer, int offset, long memory_allocated)
  {
    this.stream.Write(buffer, offset, memory_allocated);
  }
}
