/// <summary>
/// Copies number doubles from sx into sy in the manner of the BLAS copy routine. offsetsx and
/// offsetsy give the 0-based start in each array, and the loops use 1-based indices shifted by
/// offset minus one.
/// </summary>
internal sealed class VectorCopier
{
  public VectorCopier()
  {
  }

  public void CopyStrided(
    int number,
    double[] sx,
    int offsetsx,
    int incx,
    ref double[] sy,
    int offsetsy,
    int incy)
  {
    int i = 0;
    int num1 = -1 + offsetsx;
    int num2 = -1 + offsetsy;
    // A count of zero or less copies nothing.
    if (number <= 0)
      return;
    if (incx != 1 || incy != 1)
    {
      int num3 = 1;
      int num4 = 1;
      // A negative stride starts at the far end. For example, with number 3 and incx -2, num3 is
      // 5, so the reads come from offsetsx+4, +2 and +0.
      if (incx < 0)
        num3 = (-number + 1) * incx + 1;
      if (incy < 0)
        num4 = (-number + 1) * incy + 1;
      i = 1;
      for (; i <= number; ++i)
      {
        sy[num4 + num2] = sx[num3 + num1];
        num3 += incx;
        num4 += incy;
      }
    }
    else
    {
      // With unit strides, number mod 7 elements are copied one at a time first, then the rest in
      // blocks of seven. For example, 10 elements give 3 single copies and one block covering
      // positions 4 to 10.
      int num3 = MathHelper.Mod(number, 7);
      if (num3 != 0)
      {
        i = 1;
        for (; i <= num3; ++i)
          sy[i + num2] = sx[i + num1];
        if (number < 7)
          return;
      }
      i = num3 + 1;
      for (; i <= number; i += 7)
      {
        sy[i + num2] = sx[i + num1];
        sy[i + 1 + num2] = sx[i + 1 + num1];
        sy[i + 2 + num2] = sx[i + 2 + num1];
        sy[i + 3 + num2] = sx[i + 3 + num1];
        sy[i + 4 + num2] = sx[i + 4 + num1];
        sy[i + 5 + num2] = sx[i + 5 + num1];
        sy[i + 6 + num2] = sx[i + 6 + num1];
      }
    }
  }
}
