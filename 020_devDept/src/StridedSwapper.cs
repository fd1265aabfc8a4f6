/*
 * Swaps count elements between two double arrays addressed by 1-based offsets and strides. If
 * either stride is not 1, a general loop runs, and a negative stride starts at the far end so
 * elements pair up in the same order. When both strides are 1, the leftover count mod 3 is swapped
 * one at a time and the rest three at a time.
 */
#nullable disable
internal sealed class StridedSwapper
{
  /// <summary>
  /// first and second are passed by ref, but only their elements change.
  /// </summary>
  public void SwapStrided(
    int count,
    ref double[] first,
    int firstOffset,
    int firstStride,
    ref double[] second,
    int secondOffset,
    int secondStride)
  {
    // The bases turn 1-based positions into array indices: position i maps to index offset - 1 +
    // i.
    int firstBase = checked (firstOffset - 1);
    int secondBase = checked (secondOffset - 1);
    // A zero or negative count swaps nothing.
    if (count <= 0)
      return;
    if (firstStride != 1 || secondStride != 1)
    {
      int firstIndex = 1;
      int secondIndex = 1;
      // A negative stride starts at (1 - count) * stride + 1; e.g. count 3 with stride -2 visits
      // 5, then 3, then 1.
      if (firstStride < 0)
        firstIndex = checked ((-count + 1) * firstStride + 1);
      if (secondStride < 0)
        secondIndex = checked ((-count + 1) * secondStride + 1);
      int step = 1;
      while (step <= count)
      {
        double temp = first[checked (firstIndex + firstBase)];
        first[checked (firstIndex + firstBase)] = second[checked (secondIndex + secondBase)];
        second[checked (secondIndex + secondBase)] = temp;
        firstIndex = checked (firstIndex + firstStride);
        secondIndex = checked (secondIndex + secondStride);
        checked { ++step; }
      }
    }
    else
    {
      // E.g. count 7 gives remainder 1: position 1 is swapped alone, then blocks at 2 and 5 cover
      // positions 2 to 7.
      int remainder = MathHelper.Remainder(count, 3);
      if (remainder != 0)
      {
        int index = 1;
        while (index <= remainder)
        {
          double temp = first[checked (index + firstBase)];
          first[checked (index + firstBase)] = second[checked (index + secondBase)];
          second[checked (index + secondBase)] = temp;
          checked { ++index; }
        }
        // Below 3 the remainder equals count, so every element is already swapped.
        if (count < 3)
          return;
      }
      int position = checked (remainder + 1);
      while (position <= count)
      {
        double temp1 = first[checked (position + firstBase)];
        first[checked (position + firstBase)] = second[checked (position + secondBase)];
        second[checked (position + secondBase)] = temp1;
        double temp2 = first[checked (position + 1 + firstBase)];
        first[checked (position + 1 + firstBase)] = second[checked (position + 1 + secondBase)];
        second[checked (position + 1 + secondBase)] = temp2;
        double temp3 = first[checked (position + 2 + firstBase)];
        first[checked (position + 2 + firstBase)] = second[checked (position + 2 + secondBase)];
        second[checked (position + 2 + secondBase)] = temp3;
        checked { position += 3; }
      }
    }
  }
}
