/// <summary>
/// Holds the numeric helpers used by ApplyTransform, which works through blockSize columns of an
/// order-by-order matrix stored column by column in values, filling diag, tau and matching columns
/// of work. Each column is first corrected with the columns already processed in values and work,
/// then handed to Stepper.GenerateReflector, and its work column is built from products with the
/// other helpers. The first character of mode picks the branch: one runs from the last column
/// downward, the other from the first column upward. The helpers come from the caller or from the
/// parameterless constructor.
/// </summary>
internal sealed class BandSolver2
{
    private ColumnGraph columnGraph;

    private BlockTransform blockTransform;

    private Stepper stepper;

    private Matrix2 matrix;

    private DebugTrace debugTrace;

    private LetterComparer letterComparer;

    private SymbolTable symbolTable;

    public BandSolver2(ColumnGraph columnGraph, BlockTransform blockTransform, Stepper stepper, Matrix2 matrix, DebugTrace debugTrace, LetterComparer letterComparer, SymbolTable symbolTable)
    {
        this.columnGraph = columnGraph;
        this.blockTransform = blockTransform;
        this.stepper = stepper;
        this.matrix = matrix;
        this.debugTrace = debugTrace;
        this.letterComparer = letterComparer;
        this.symbolTable = symbolTable;
    }

    /// <summary>
    /// Builds the default helper graph. One LetterComparer is shared by the field, BlockTransform,
    /// ConstantTable and DebugTrace, and one PrefixHelper by BlockTransform and DebugTrace. One
    /// CacheHolder is shared by every compute-option object, and the Matrix2 given to Stepper is
    /// the same instance kept in the matrix field.
    /// </summary>
    public BandSolver2()
    {
        var letterComparer = new LetterComparer();
        var prefixHelper = new PrefixHelper();
        var cacheHolder = new CacheHolder();
        var bandMatrix = new BandMatrix();
        var tracker = new ConvergenceTracker();
        var matrix = new Matrix2();
        var symbolTable = new SymbolTable();
        this.columnGraph = new ColumnGraph();
        this.blockTransform = new BlockTransform(letterComparer, prefixHelper);
        var plan = new ParallelPlan(cacheHolder);
        var expander = new SeriesExpander(cacheHolder);
        var copyPolicy = new CopyPolicy(cacheHolder);
        var options = new ComputeOptions(cacheHolder, plan, expander, copyPolicy);
        var constants = new ConstantTable(letterComparer, options);
        this.stepper = new Stepper(constants, bandMatrix, tracker, matrix);
        this.matrix = matrix;
        this.debugTrace = new DebugTrace(letterComparer, prefixHelper);
        this.letterComparer = letterComparer;
        this.symbolTable = symbolTable;
    }

    /// <summary>
    /// Row r and column c, both 1-based, of values sit at r + c*vStride + vBase, and work uses the
    /// same scheme with wStride; diag and tau are 1-based through dBase and tauBase. Example:
    /// vOffset 0 and vStride 5 put row 2, column 3 at 2 + 15 - 6 = 11, which equals (2-1) +
    /// (3-1)*5. Only the first character of mode is used, so mode must not be empty.
    /// </summary>
    public void ApplyTransform(string mode, int order, int blockSize, ref double[] values, int vOffset, int vStride, ref double[] diag, int dOffset, ref double[] tau, int tauOffset, ref double[] work, int wOffset, int wStride)
    {
        int num = 0;
        int num2 = 0;
        double num3 = 0.0;
        int vBase = -1 - vStride + vOffset;
        int dBase = -1 + dOffset;
        int tauBase = -1 + tauOffset;
        int wBase = -1 - wStride + wOffset;
        string pattern = mode.Substring(0, 1);
        if (order <= 0)
        {
            return;
        }
        if (letterComparer.AreLettersEqual(pattern, StringTable.GetString(-1373335983)))
        {
            // Runs from the last column down, so columns num+1..order of values and work, used to
            // correct column num, were finished in earlier passes.
            for (num = order; num >= order - blockSize + 1; num += -1)
            {
                // Maps the matrix column to its work column: with order 5 and blockSize 2, num 5
                // uses work column 2 and num 4 uses work column 1.
                num2 = num - order + blockSize;
                if (num < order)
                {
                    blockTransform.MultiplyVector(StringTable.GetString(-1373335686), num, order - num, -1.0, values, 1 + (num + 1) * vStride + vBase, vStride, work, num + (num2 + 1) * wStride + wBase, wStride, 1.0, ref values, 1 + num * vStride + vBase, 1);
                    blockTransform.MultiplyVector(StringTable.GetString(-1373335686), num, order - num, -1.0, work, 1 + (num2 + 1) * wStride + wBase, wStride, values, num + (num + 1) * vStride + vBase, vStride, 1.0, ref values, 1 + num * vStride + vBase, 1);
                }
                // The reflector is built from rows 1..num-1 of column num, so column 1 has nothing
                // to build from and is skipped.
                if (num > 1)
                {
                    stepper.GenerateReflector(num - 1, ref values[num - 1 + num * vStride + vBase], ref values, 1 + num * vStride + vBase, 1, ref tau[num - 1 + tauBase]);
                    // The head value left at row num-1 is saved in diag before it is replaced by
                    // 1.0, so the products that follow read the reflector with a leading one.
                    diag[num - 1 + dBase] = values[num - 1 + num * vStride + vBase];
                    values[num - 1 + num * vStride + vBase] = 1.0;
                    debugTrace.MultiplySymmetric(StringTable.GetString(-1373335794), num - 1, 1.0, values, vOffset, vStride, values, 1 + num * vStride + vBase, 1, 0.0, ref work, 1 + num2 * wStride + wBase, 1);
                    // Only when processed columns exist to the right do these four calls fold
                    // their effect into the work column, using rows num+1..order of work column
                    // num2 as scratch.
                    if (num < order)
                    {
                        blockTransform.MultiplyVector(StringTable.GetString(-1373335307), num - 1, order - num, 1.0, work, 1 + (num2 + 1) * wStride + wBase, wStride, values, 1 + num * vStride + vBase, 1, 0.0, ref work, num + 1 + num2 * wStride + wBase, 1);
                        blockTransform.MultiplyVector(StringTable.GetString(-1373335686), num - 1, order - num, -1.0, values, 1 + (num + 1) * vStride + vBase, vStride, work, num + 1 + num2 * wStride + wBase, 1, 1.0, ref work, 1 + num2 * wStride + wBase, 1);
                        blockTransform.MultiplyVector(StringTable.GetString(-1373335307), num - 1, order - num, 1.0, values, 1 + (num + 1) * vStride + vBase, vStride, values, 1 + num * vStride + vBase, 1, 0.0, ref work, num + 1 + num2 * wStride + wBase, 1);
                        blockTransform.MultiplyVector(StringTable.GetString(-1373335686), num - 1, order - num, -1.0, work, 1 + (num2 + 1) * wStride + wBase, wStride, work, num + 1 + num2 * wStride + wBase, 1, 1.0, ref work, 1 + num2 * wStride + wBase, 1);
                    }
                    // After Scale by tau, num3 is -0.5 * tau times the Dot of the work column with
                    // the reflector, and AddScaled takes num3 with the reflector as source and the
                    // work column as target.
                    matrix.Scale(num - 1, tau[num - 1 + tauBase], ref work, 1 + num2 * wStride + wBase, 1);
                    num3 = -0.5 * tau[num - 1 + tauBase] * symbolTable.Dot(num - 1, work, 1 + num2 * wStride + wBase, 1, values, 1 + num * vStride + vBase, 1);
                    columnGraph.AddScaled(num - 1, num3, values, 1 + num * vStride + vBase, 1, ref work, 1 + num2 * wStride + wBase, 1);
                }
            }
            return;
        }
        // Runs from column 1 up, so columns 1..num-1 used in the corrections were finished
        // earlier; for num 1 these calls get zero columns.
        for (num = 1; num <= blockSize; num++)
        {
            blockTransform.MultiplyVector(StringTable.GetString(-1373335686), order - num + 1, num - 1, -1.0, values, num + vStride + vBase, vStride, work, num + wStride + wBase, wStride, 1.0, ref values, num + num * vStride + vBase, 1);
            blockTransform.MultiplyVector(StringTable.GetString(-1373335686), order - num + 1, num - 1, -1.0, work, num + wStride + wBase, wStride, values, num + vStride + vBase, vStride, 1.0, ref values, num + num * vStride + vBase, 1);
            if (num < order)
            {
                // Math.Min keeps the start inside the column: for order 5 and num 4, num+2 would
                // be row 6, so row 5 is passed instead.
                stepper.GenerateReflector(order - num, ref values[num + 1 + num * vStride + vBase], ref values, System.Math.Min(num + 2, order) + num * vStride + vBase, 1, ref tau[num + tauBase]);
                diag[num + dBase] = values[num + 1 + num * vStride + vBase];
                values[num + 1 + num * vStride + vBase] = 1.0;
                debugTrace.MultiplySymmetric(StringTable.GetString(-1373335742), order - num, 1.0, values, num + 1 + (num + 1) * vStride + vBase, vStride, values, num + 1 + num * vStride + vBase, 1, 0.0, ref work, num + 1 + num * wStride + wBase, 1);
                blockTransform.MultiplyVector(StringTable.GetString(-1373335307), order - num, num - 1, 1.0, work, num + 1 + wStride + wBase, wStride, values, num + 1 + num * vStride + vBase, 1, 0.0, ref work, 1 + num * wStride + wBase, 1);
                blockTransform.MultiplyVector(StringTable.GetString(-1373335686), order - num, num - 1, -1.0, values, num + 1 + vStride + vBase, vStride, work, 1 + num * wStride + wBase, 1, 1.0, ref work, num + 1 + num * wStride + wBase, 1);
                blockTransform.MultiplyVector(StringTable.GetString(-1373335307), order - num, num - 1, 1.0, values, num + 1 + vStride + vBase, vStride, values, num + 1 + num * vStride + vBase, 1, 0.0, ref work, 1 + num * wStride + wBase, 1);
                blockTransform.MultiplyVector(StringTable.GetString(-1373335686), order - num, num - 1, -1.0, work, num + 1 + wStride + wBase, wStride, work, 1 + num * wStride + wBase, 1, 1.0, ref work, num + 1 + num * wStride + wBase, 1);
                // Same tau scaling and num3 correction as in the other branch, over the order-num
                // rows below the diagonal.
                matrix.Scale(order - num, tau[num + tauBase], ref work, num + 1 + num * wStride + wBase, 1);
                num3 = -0.5 * tau[num + tauBase] * symbolTable.Dot(order - num, work, num + 1 + num * wStride + wBase, 1, values, num + 1 + num * vStride + vBase, 1);
                columnGraph.AddScaled(order - num, num3, values, num + 1 + num * vStride + vBase, 1, ref work, num + 1 + num * wStride + wBase, 1);
            }
        }
    }
}
