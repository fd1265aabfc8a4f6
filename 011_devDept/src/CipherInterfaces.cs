/*
 * Declares contracts for byte buffers, binary codecs, data chunks and cipher-style transforms,
 * plus a plain pair of ints. No method bodies appear here, so only signatures are fixed.
 * ICipherTransform separates the ongoing Process calls from the Final ones that end a message.
 * Each comes both as an array-returning form and as an Into form that writes into a caller buffer
 * at an offset and returns an int.
 */
using System;

internal interface IByteBuffer : IDisposable {
  int GetCount();
  void ReadByte(int input, out byte output);
  void UpdateByte(int input, ref byte output);
  void Flush();
  IByteBuffer Clone();
}
internal interface IBinaryCodec {
  void Reset();
  string GetDescription();
  int ReadBytes(byte[] a, int b);
  int WriteBytes(byte[] a);
}
internal interface IDataChunk {
  int GetHeaderSize();
  byte[] GetPayload();
  long GetTimestamp();
}
/// <summary>
/// Two public ints with no behavior; being a struct, it is copied on assignment, so changing a copy
/// leaves the source untouched.
/// </summary>
internal struct Int32Pair {
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  public int Low;
  [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
  public int High;
}
internal interface ICipherTransform {
  string GetAlgorithmName();
  void Configure(bool forEncryption, CipherParameters parameters);
  int GetBlockSize();
  int GetOutputLength(int inputLength);
  int GetInputLength(int outputLength);
  byte[] ProcessBlock(byte[] input);
  byte[] ProcessSegment(byte[] input, int offset, int length);
  int ProcessBlockInto(byte[] input, byte[] output, int outputOffset);
  int ProcessSegmentInto(byte[] input, int offset, int length, byte[] output, int outputOffset);
  byte[] FinishBlock();
  byte[] ProcessFinalBlock(byte[] input);
  byte[] ProcessFinalSegment(byte[] input, int offset, int length);
  int GetFinalOutputLength(byte[] output, int outputOffset);
  int ProcessFinalBlockInto(byte[] input, byte[] output, int outputOffset);
  int ProcessFinalSegmentInto(byte[] input, int offset, int length, byte[] output, int outputOffset);
  void Reset();
}
internal interface IRandomizedTransform {
  int GetKeySize();
  int GetOutputSize();
  /// <summary>
  /// The caller supplies the RandomNumberGenerator on each call.
  /// </summary>
  int FillRandom(byte[] p0, int p1, int p2, byte[] p3, int p4, System.Security.Cryptography.RandomNumberGenerator p5);
}
internal interface ICryptoTransformer {
  string GetProviderName();
  void Initialize(bool input, CipherParameters parameters);
  int GetKeyLength();
  bool IsReusable();
  int TransformBytes(byte[] a, int b, byte[] c, int d);
  void Clear();
}
