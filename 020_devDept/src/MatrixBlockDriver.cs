/*
 * Applies a blocked transformation, described by the rows of a and the factors in tau, to the
 * matrix c from the side and in the sense chosen by side and trans. RunBlockedTransform checks its
 * arguments and answers workspace queries. It then either hands the whole job to fallbackRunner or
 * walks the k rows of a in blocks. For each block, dispatcher.FormFactor builds a small factor in
 * the shared workspace, and blockUpdater.ApplyUpdate applies that factor to the affected rows or
 * columns of c.
 */
using System;

internal sealed class MatrixBlockDriver
  {
      private LetterComparer letterComparer;

      private CostEstimator costEstimator;

      private BlockUpdater blockUpdater;

      private Dispatcher2 dispatcher;

      private RzReflectorApplier fallbackRunner;

      private PrefixHelper prefixHelper;

      /// <summary>
      /// Holds a 65-row by 64-column column-major block (65 * 64 = 4160). FormFactor writes it with
      /// leading dimension 65, and nb is capped at 64, so every block of ib &lt;= 64 columns fits.
      /// The same buffer is reused by every call on this instance.
      /// </summary>
      private double[] workspace = new double[4160];

      public MatrixBlockDriver(LetterComparer letterComparer, CostEstimator costEstimator, BlockUpdater blockUpdater, Dispatcher2 dispatcher, RzReflectorApplier fallbackRunner, PrefixHelper prefixHelper)
      {
          this.letterComparer = letterComparer;
          this.costEstimator = costEstimator;
          this.blockUpdater = blockUpdater;
          this.dispatcher = dispatcher;
          this.fallbackRunner = fallbackRunner;
          this.prefixHelper = prefixHelper;
      }

      /// <summary>
      /// Builds the collaborators itself. One comparer instance and one helper instance are shared
      /// by all the components built here that accept them.
      /// </summary>
      public MatrixBlockDriver()
      {
          LetterComparer comparer = new LetterComparer();
          ConfigBag configBag = new ConfigBag();
          PrefixHelper helper = new PrefixHelper();
          OptionSet optionSet = new OptionSet();
          CostEstimator estimator = new CostEstimator(configBag, optionSet);
          VectorCopier vectorCopier = new VectorCopier();
          ArrayAllocator arrayAllocator = new ArrayAllocator(comparer, helper);
          ProgressSink progressSink = new ProgressSink(comparer, helper);
          BlockUpdater updater = new BlockUpdater(comparer, vectorCopier, arrayAllocator, progressSink, helper);
          BlockTransform blockTransform = new BlockTransform(comparer, helper);
          TriangularBandOperations bandOperations = new TriangularBandOperations(comparer, helper);
          Dispatcher2 dispatcher2 = new Dispatcher2(blockTransform, bandOperations, helper, comparer);
          IndexMap indexMap = new IndexMap(helper);
          BandKernelWithRhs kernel = new BandKernelWithRhs(new ColumnGraph(), vectorCopier, blockTransform, indexMap, comparer);
          RzReflectorApplier runner = new RzReflectorApplier(comparer, kernel, helper);
          letterComparer = comparer;
          costEstimator = estimator;
          blockUpdater = updater;
          dispatcher = dispatcher2;
          fallbackRunner = runner;
          prefixHelper = helper;
      }

      /// <summary>
      /// m by n is the size of c, k is the number of rows of a that are used, and l is the count of
      /// trailing columns of a that take part. info returns 0 or the negated position of the first
      /// bad argument. lwork == -1 only asks for the optimal workspace size, which is written to
      /// work[workOffset].
      /// </summary>
      public void RunBlockedTransform(string side, string trans, int m, int n, int k, int l, double[] a, int aOffset, int lda, double[] tau, int tauOffset, ref double[] c, int cOffset, int ldc, ref double[] work, int workOffset, int lwork, ref int info)
      {
          bool left = false;
          bool notrans = false;
          bool lquery = false;
          int nb = 0;
          int lwkopt = 0;
          int iinfo = 0;
          string transt = new string(' ', 1);
          // The shifts turn 1-based (row, column) pairs into flat column-major indices: element
          // (i, j) of a is at i + j * lda + aShift = aOffset + (i - 1) + (j - 1) * lda, and work[1
          // + workShift] is work[workOffset].
          int aShift = -1 - lda + aOffset;
          int tauShift = -1 + tauOffset;
          int cShift = -1 - ldc + cOffset;
          int workShift = -1 + workOffset;
          side = side.Substring(0, 1);
          trans = trans.Substring(0, 1);
          info = 0;
          left = letterComparer.AreLettersEqual(side, StringTable.GetString(-1373335991));
          notrans = letterComparer.AreLettersEqual(trans, StringTable.GetString(-1373335999));
          lquery = lwork == -1;
          int nq;
          int nw;
          // nq is the dimension of c that is transformed and must bound k. nw is the other
          // dimension, which is also the length of each workspace column (ldwork).
          if (left)
          {
              nq = m;
              nw = Math.Max(1, n);
          }
          else
          {
              nq = n;
              nw = Math.Max(1, m);
          }

          // The checks run in argument order, so info reports only the first failure: -1 side, -2
          // trans, -3 m, -4 n, -5 k, -6 l, -8 lda (checked against k, the row count of a), -11
          // ldc, and later -13 lwork.
          if (!left && !letterComparer.AreLettersEqual(side, StringTable.GetString(-1373335620)))
          {
              info = -1;
          }
          else if (!notrans && !letterComparer.AreLettersEqual(trans, StringTable.GetString(-1373335763)))
          {
              info = -2;
          }
          else if (m < 0)
          {
              info = -3;
          }
          else if (n < 0)
          {
              info = -4;
          }
          else if (k < 0 || k > nq)
          {
              info = -5;
          }
          else if (l < 0 || (left && l > m) || (!left && l > n))
          {
              info = -6;
          }
          else if (lda < Math.Max(1, k))
          {
              info = -8;
          }
          else if (ldc < Math.Max(1, m))
          {
              info = -11;
          }

          if (info == 0)
          {
              if (m == 0 || n == 0)
              {
                  lwkopt = 1;
              }
              else
              {
                  // Example: with side on the left and n = 50, nw = 50. An estimate of 32 then
                  // gives lwkopt = 50 * 32 = 1600.
                  nb = Math.Min(64, costEstimator.Estimate(1, StringTable.GetString(-1373335148), side + trans, m, n, k, -1));
                  lwkopt = nw * nb;
              }

              // The optimum is stored before the lwork check, so a query or a call rejected with
              // -13 still reports it. lwork only has to reach nw, because a smaller workspace
              // shrinks nb further down.
              work[1 + workShift] = lwkopt;
              if (lwork < Math.Max(1, nw) && !lquery)
              {
                  info = -13;
              }
          }

          if (info != 0)
          {
              prefixHelper.Truncate(StringTable.GetString(-1373333793), -info);
              return;
          }

          if (lquery)
          {
              return;
          }

          if (m == 0 || n == 0)
          {
              work[1 + workShift] = 1.0;
              return;
          }

          int nbmin = 2;
          int ldwork = nw;
          int iws;
          // When lwork cannot hold nw * nb, nb drops to the number of nw-long columns that do fit.
          // For example, lwork = 800 with nw = 50 gives nb = 16. The estimator's second query then
          // sets the smallest block size that still uses the blocked path.
          if (nb > 1 && nb < k)
          {
              iws = nw * nb;
              if (lwork < iws)
              {
                  nb = lwork / ldwork;
                  nbmin = Math.Max(2, costEstimator.Estimate(2, StringTable.GetString(-1373335148), side + trans, m, n, k, -1));
              }
          }
          else
          {
              iws = nw;
          }

          // A block smaller than nbmin, or one covering all k rows, sends the whole job to
          // fallbackRunner, which uses the caller's work array.
          if (nb < nbmin || nb >= k)
          {
              fallbackRunner.SolveBandedWithRhs(side, trans, m, n, k, l, a, aOffset, lda, tau, tauOffset, ref c, cOffset, ldc, ref work, workOffset, ref iinfo);
          }
          else
          {
              int i1;
              int i2;
              int i3;
              // Blocks run forward from row 1 in two cases: on the left side when trans did not
              // match the no-transpose letter, and on the right side when it did. Otherwise they
              // run backward from the last block start. Example: k = 80 and nb = 32 give i1 = 79 /
              // 32 * 32 + 1 = 65, then 33 and 1, and the first block has ib = 16.
              if ((left && !notrans) || (!left && notrans))
              {
                  i1 = 1;
                  i2 = k;
                  i3 = nb;
              }
              else
              {
                  i1 = (k - 1) / nb * nb + 1;
                  i2 = 1;
                  i3 = -nb;
              }

              int mi = 0;
              int ni = 0;
              int ic = 0;
              int jc = 0;
              int ja;
              // ja is the first of the last l columns of a along the transformed dimension. The
              // untouched dimension of c stays whole for every block (ni = n or mi = m).
              if (left)
              {
                  ni = n;
                  jc = 1;
                  ja = m - l + 1;
              }
              else
              {
                  mi = m;
                  ic = 1;
                  ja = n - l + 1;
              }

              // transt takes the other of the two accepted trans letters, the one trans did not
              // match, and ApplyUpdate receives it in place of trans.
              if (notrans)
              {
                  MathHelper.Assign(ref transt, StringTable.GetString(-1373335763));
              }
              else
              {
                  MathHelper.Assign(ref transt, StringTable.GetString(-1373335999));
              }

              for (int i = i1; (i3 >= 0) ? (i <= i2) : (i >= i2); i += i3)
              {
                  int ib = Math.Min(nb, k - i + 1);
                  dispatcher.FormFactor(StringTable.GetString(-1373335276), StringTable.GetString(-1373335498), l, ib, a, i + ja * lda + aShift, lda, tau, i + tauShift, ref workspace, 0, 65);
                  // Each block updates only rows i..m (left) or columns i..n (right) of c,
                  // starting at c(ic, jc).
                  if (left)
                  {
                      mi = m - i + 1;
                      ic = i;
                  }
                  else
                  {
                      ni = n - i + 1;
                      jc = i;
                  }

                  blockUpdater.ApplyUpdate(side, transt, StringTable.GetString(-1373335276), StringTable.GetString(-1373335498), mi, ni, ib, l, a, i + ja * lda + aShift, lda, workspace, 0, 65, ref c, ic + jc * ldc + cShift, ldc, ref work, workOffset, ldwork);
              }
          }

          // Stores the optimum again, because work served as scratch for the updates.
          work[1 + workShift] = lwkopt;
      }
  }
