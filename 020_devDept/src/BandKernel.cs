/// <summary>
/// Modifies the rows-by-cols block C in place from the vector v, the scalar tau and a workspace.
/// First transform.MultiplyVector fills work from C and v, then indexMap.RankOneUpdate receives
/// -tau together with v and work and updates C. The side letter chooses the MultiplyVector option
/// and whether v or work comes first in the update. A tau of zero skips both steps and leaves C and
/// work untouched.
/// </summary>
internal sealed class BandKernel
{
    private BlockTransform transform;
    private IndexMap indexMap;

    private LetterComparer letters;

    public BandKernel(BlockTransform transform, IndexMap indexMap, LetterComparer comparer)
    {
        this.transform = transform;
        this.indexMap = indexMap;
        this.letters = comparer;
    }
    public BandKernel()
    {
        var comparer = new LetterComparer();
        var prefix = new PrefixHelper();
        var blockTransform = new BlockTransform(comparer, prefix);
        var map = new IndexMap(prefix);
        transform = blockTransform;
        indexMap = map;
        this.letters = comparer;
    }

    public void ApplyScaledUpdate(string side, int rows, int cols, double[] v, int vOffset, int vStride, double tau, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset)
    {
        // Only the first character of side takes part in the comparison.
        side = side.Substring(0, 1);
        if (letters.AreLettersEqual(side, StringTable.GetString(-1373335991)))
        {
            if (tau != 0)
            {
                transform.MultiplyVector(StringTable.GetString(-1373335307), rows, cols, 1, c, cOffset, ldc, v, vOffset, vStride, 0, ref work, workOffset, 1);
                indexMap.RankOneUpdate(rows, cols, -tau, v, vOffset, vStride, work, workOffset, 1, ref c, cOffset, ldc);
            }
        }
        else
        {
            if (tau == 0)
            {
                return;
            }

            transform.MultiplyVector(StringTable.GetString(-1373335686), rows, cols, 1, c, cOffset, ldc, v, vOffset, vStride, 0, ref work, workOffset, 1);
            indexMap.RankOneUpdate(rows, cols, -tau, work, workOffset, 1, v, vOffset, vStride, ref c, cOffset, ldc);
        }
    }
}
