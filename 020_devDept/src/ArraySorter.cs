using System;

/// <summary>
/// Sorts mesher points by X, then by Y, so that equal points stand next to each other: a quicksort
/// whose pivots are drawn at random from the given seed (the same seed gives the same order of
/// work on every run).
/// </summary>
internal static class ArraySorter
{
    public static void Sort<T>(T[] array, int seed) where T : Point2D3
    {
        Random random = new Random(seed);
        Sort(array, 0, array.Length - 1, random);
    }

    private static void Sort<T>(T[] array, int left, int right, Random random) where T : Point2D3
    {
        while (left < right)
        {
            T pivot = array[random.Next(left, right + 1)];
            int i = left;
            int j = right;
            while (i <= j)
            {
                while (Compare(array[i], pivot) < 0)
                    i++;
                while (Compare(array[j], pivot) > 0)
                    j--;
                if (i <= j)
                {
                    T swap = array[i];
                    array[i] = array[j];
                    array[j] = swap;
                    i++;
                    j--;
                }
            }
            // Recurses into the smaller part and loops over the larger one.
            if (j - left < right - i)
            {
                Sort(array, left, j, random);
                left = i;
            }
            else
            {
                Sort(array, i, right, random);
                right = j;
            }
        }
    }

    private static int Compare(Point2D3 a, Point2D3 b)
    {
        int byX = a.X.CompareTo(b.X);
        return byX != 0 ? byX : a.Y.CompareTo(b.Y);
    }
}
