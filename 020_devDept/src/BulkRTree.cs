/// <summary>
/// Indexes items by their bounding boxes in an R-tree. Single items descend by least enlarged area
/// and overfull nodes split along the axis with the smaller margin sum, while larger batches are
/// bulk-built by sorting into x slices and y groups and then grafted at the matching level. Queries
/// walk the tree breadth-first and collect root-to-item paths, which Remove2 reuses to delete items
/// and refit boxes from leaf to root. Each node caches its box: AddItem widens it and UpdateBox
/// recomputes it, so every change to a node's items goes through one of them. The file also holds
/// geometry helpers for angles, point tests against polygons and triangles, balanced binary
/// layouts, triangle edge twinning and transformed wire data.
/// </summary>
internal sealed class BulkRTree<T> : ICollectionEditor<T>, ISequenceProvider<T> where T : IStyled
{
	/// <summary>
	/// Node capacity, clamped to at least 4; a node splits once it holds more than this many
	/// entries.
	/// </summary>
	private int maxEntries;
	/// <summary>
	/// Smallest group a split may leave on either side: 40% of maxEntries rounded up, at least 2.
	/// For example, maxEntries 9 gives ceil(3.6) = 4.
	/// </summary>
	private int minEntries;

	/// <summary>
	/// Level 1 is the leaf level. Items of leaf nodes are T values; items of higher nodes are
	/// TreeNodes one level lower.
	/// </summary>
	internal BulkRTree<T>.TreeNode root;

	/// <summary>
	/// Item count, kept by Add2, AddRange, Remove2 and Clear rather than counted from the nodes.
	/// </summary>
	private int count;

	public BulkRTree()
		: this(9)
	{
	}

	public BulkRTree(int maxEntries)
		: this(maxEntries, System.Collections.Generic.EqualityComparer<T>.Default)
	{
	}

	/// <summary>
	/// The comparer argument is not read here. For example, maxEntries 2 becomes 4 with minEntries
	/// max(2, ceil(1.6)) = 2, and the tree starts as an empty leaf root.
	/// </summary>
	public BulkRTree(int maxEntries, System.Collections.Generic.EqualityComparer<T> comparer)
	{
		this.maxEntries = System.Math.Max(4, maxEntries);
		minEntries = System.Math.Max(2, (int)System.Math.Ceiling((double)this.maxEntries * 0.4));
		Clear();
	}

	/// <summary>
	/// Orders items by the MinX of their boxes; used when choosing a split axis and when slicing a
	/// bulk load.
	/// </summary>
	private static readonly System.Collections.Generic.IComparer<IStyled> xComparer = KeySelectors<IStyled>.ForKey((System.Func<IStyled, double>)((IStyled item) => item.GetStyle().MinX));

	/// <summary>
	/// Orders items by MinY; used for the other split axis and for grouping within a bulk-load
	/// slice.
	/// </summary>
	private static readonly System.Collections.Generic.IComparer<IStyled> yComparer = KeySelectors<IStyled>.ForKey((System.Func<IStyled, double>)((IStyled item) => item.GetStyle().MinY));

	public int GetCount()
	{
		return count;
	}

	private void SetCount(int value)
	{
		count = value;
	}

	public void Clear()
	{
		// The empty root's box comes from ComputeBounds over no items, so it is
		// BoundingBox.Inverted().
		root = new TreeNode(new System.Collections.Generic.List<IStyled>(), 1);
		SetCount(0);
	}

	public System.Collections.Generic.IEnumerable<T> GetSequence()
	{
		// ToList takes a snapshot, so later edits to the tree do not change the returned sequence.
		return System.Linq.Enumerable.ToList(EnumerateItems(root));
	}

	public System.Collections.Generic.IEnumerable<T> GetSequence(BoundingBox box)
	{
		// Every path from SearchPaths ends with the matching item on top, so Peek yields the item
		// itself.
		return System.Linq.Enumerable.ToList((System.Collections.Generic.IEnumerable<T>)System.Linq.Enumerable.Select(SearchPaths(box), (System.Collections.Generic.Stack<IStyled> path) => (T)path.Peek()));
	}

	public void Add2(T item)
	{
		// A depth equal to the root level makes ChooseSubtreePath descend all the way to a leaf.
		Insert((IStyled)(object)item, root.GetLevel());
		int currentCount = GetCount();
		SetCount(currentCount + 1);
	}

	public void AddRange(System.Collections.Generic.IEnumerable<T> items)
	{
		System.Collections.Generic.List<IStyled> list = System.Linq.Enumerable.ToList((System.Collections.Generic.IEnumerable<IStyled>)System.Linq.Enumerable.Cast<IStyled>((System.Collections.IEnumerable)items));
		if (list.Count == 0)
		{
			return;
		}
		// While the root is a leaf and the batch keeps it below maxEntries, plain inserts are
		// used. For example, with maxEntries 9, a root holding 3 items and 5 new items, 8 < 9, so
		// no split can occur.
		if (root.IsLeaf() && root.GetItems().Count + list.Count < maxEntries)
		{
			System.Collections.Generic.List<IStyled>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				IStyled current = enumerator.Current;
				Add2((T)(object)current);
			}
			return;
		}
		// A batch smaller than minEntries would give an underfilled bulk subtree, so it is
		// inserted one item at a time.
		if (list.Count < minEntries)
		{
			System.Collections.Generic.List<IStyled>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				IStyled current2 = enumerator.Current;
				Add2((T)(object)current2);
			}
			return;
		}
		// BuildTree sorts the copied list in place; the result's level is
		// ComputeHeight(list.Count).
		TreeNode node = BuildTree(list);
		// The count is raised once here, because every branch below grafts all of list.Count
		// items.
		SetCount(GetCount() + list.Count);
		// An empty root is replaced outright, whatever the two levels are.
		if (root.GetItems().Count == 0)
		{
			root = node;
			return;
		}
		// With equal heights, the bulk node's children move into the root if they fit; otherwise a
		// new root is placed above both.
		if (root.GetLevel() == node.GetLevel())
		{
			if (root.GetItems().Count + node.GetItems().Count <= maxEntries)
			{
				System.Collections.Generic.List<IStyled>.Enumerator enumerator = node.GetItems().GetEnumerator();
				while (enumerator.MoveNext())
				{
					IStyled current3 = enumerator.Current;
					root.AddItem(current3);
				}
			}
			else
			{
				GrowRoot(node);
			}
		}
		else
		{
			// The swap makes root the taller tree, so the shorter one is always inserted into it.
			if (root.GetLevel() < node.GetLevel())
			{
				TreeNode previousRoot = root;
				root = node;
				node = previousRoot;
			}
			// Depth is the level difference, so the path stops one level above the subtree. For
			// example, root level 4 and subtree level 2 give depth 2: the path is the root and one
			// level-3 child, and the subtree joins that child.
			Insert(node, root.GetLevel() - node.GetLevel());
		}
	}

	public void Remove2(T item)
	{
		T target = item;
		// SearchPaths runs eagerly and returns a List, so removing items below does not disturb
		// the search. The target's own box limits the search, and object.Equals picks the matching
		// entries.
		System.Collections.Generic.IEnumerable<System.Collections.Generic.Stack<IStyled>> enumerable = System.Linq.Enumerable.Where(SearchPaths(((IStyled)(object)target).GetStyle()), (System.Collections.Generic.Stack<IStyled> path) => object.Equals((object)target, (object)path.Peek()));
		System.Collections.Generic.IEnumerator<System.Collections.Generic.Stack<IStyled>> enumerator = enumerable.GetEnumerator();
		while (enumerator.MoveNext())
		{
			System.Collections.Generic.Stack<IStyled> current = enumerator.Current;
			// Popping the item leaves its leaf on top. Each matching path removes one equal entry
			// from that leaf and lowers the count by one.
			current.Pop();
			((TreeNode)current.Peek()).GetItems().Remove((IStyled)target);
			SetCount(GetCount() - 1);
			// Boxes are recomputed from the leaf upward, so each parent sees its refitted child.
			// Nodes are never merged or dropped here, even when empty.
			while (current.Count > 0)
			{
				((TreeNode)current.Peek()).UpdateBox();
				current.Pop();
			}
		}
	}

	/// <summary>
	/// Works breadth-first. Each queue entry is a stack holding the path from the root down to a
	/// node, and every child whose box meets the query extends a copy of that path. Entries of type
	/// T end a path and are returned; other entries are queued as nodes.
	/// </summary>
	private System.Collections.Generic.List<System.Collections.Generic.Stack<IStyled>> SearchPaths(BoundingBox box)
	{
		TreeNode node = root;
		if (!node.GetStyle().Intersects(box))
		{
			return new System.Collections.Generic.List<System.Collections.Generic.Stack<IStyled>>();
		}

		System.Collections.Generic.List<System.Collections.Generic.Stack<IStyled>> list = new System.Collections.Generic.List<System.Collections.Generic.Stack<IStyled>>();
		System.Collections.Generic.Queue<System.Collections.Generic.Stack<IStyled>> queue = new System.Collections.Generic.Queue<System.Collections.Generic.Stack<IStyled>>();
		System.Collections.Generic.Stack<IStyled> stack = new System.Collections.Generic.Stack<IStyled>();

		stack.Clear();
		stack.Push(node);
		queue.Enqueue(stack);
		do
		{
			System.Collections.Generic.Stack<IStyled> parentPath = queue.Dequeue();
			TreeNode parent = (TreeNode)parentPath.Peek();
			System.Collections.Generic.List<IStyled> children = parent.GetItems();
			System.Collections.Generic.IEnumerator<IStyled> enumerator = children.GetEnumerator();

			while (enumerator.MoveNext())
			{
				IStyled current = enumerator.Current;
				if (current.GetStyle().Intersects(box))
				{
					// Enumerating a stack yields its top first, so Reverse restores root-first
					// order before copying. For example, the path root then A enumerates as A,
					// root; reversed it gives root, A, and pushing those leaves A on top again.
					System.Collections.Generic.Stack<IStyled> path = new System.Collections.Generic.Stack<IStyled>(System.Linq.Enumerable.Reverse(parentPath));
					path.Push(current);

					if (current is T) list.Add(path);
					else queue.Enqueue(path);
				}
			}
		} while (queue.Count != 0);
		return list;
	}

	/// <summary>
	/// Returns the nodes visited from the root. It stops at a leaf or once depth nodes are
	/// collected, so Insert gets exactly depth nodes whenever depth does not exceed the root level.
	/// </summary>
	private System.Collections.Generic.List<TreeNode> ChooseSubtreePath(BoundingBox box, int depth)
	{
		System.Collections.Generic.List<TreeNode> list = new System.Collections.Generic.List<TreeNode>();
		TreeNode node = root;
		while (true)
		{
			list.Add(node);
			if (node.IsLeaf() || list.Count == depth)
			{
				break;
			}
			// Children are ranked by the area of their box united with the new box, then by their
			// own area. OrderBy is stable, so a full tie keeps the first child. Child casts hold
			// because the loop stops before descending past a leaf.
			node = System.Linq.Enumerable.First(System.Linq.Enumerable.Select(System.Linq.Enumerable.ThenBy(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Select(node.GetItems(), (IStyled child) => new Triple<double, double, TreeNode>(child.GetStyle().Union(box).Area(), child.GetStyle().Area(), child as TreeNode)), (Triple<double, double, TreeNode> candidate) => candidate.First()), (Triple<double, double, TreeNode> candidate) => candidate.Second()), (Triple<double, double, TreeNode> candidate) => candidate.Third()));
		}
		return list;
	}

	private void Insert(IStyled item, int depth)
	{
		BoundingBox box = item.GetStyle();
		System.Collections.Generic.List<TreeNode> path = ChooseSubtreePath(box, depth);
		// All path nodes except the last are widened here; the last is widened by AddItem.
		for (int i = 0; i < path.Count - 1; i++)
		{
			path[i].GetStyle().ExpandToInclude(box);
		}
		System.Linq.Enumerable.Last(path).AddItem(item);
		// Starts at the last path node (index depth-1) and moves toward the root while a node
		// holds more than maxEntries. A split at index 0 grows a new root; elsewhere the sibling
		// joins the parent, which the next pass checks.
		while (--depth >= 0 && path[depth].GetItems().Count > maxEntries)
		{
			TreeNode sibling = SplitNode(path[depth]);
			if (depth == 0)
			{
				GrowRoot(sibling);
			}
			else
			{
				path[depth - 1].AddItem(sibling);
			}
		}
	}

	/// <summary>
	/// The new root sits one level higher, holds the old root and the sibling, and gets its box
	/// from the TreeNode constructor.
	/// </summary>
	private void GrowRoot(TreeNode sibling)
	{
		root = new TreeNode(new System.Collections.Generic.List<IStyled>
			{
				(IStyled)root,
				(IStyled)sibling
			}, root.GetLevel() + 1);
	}

	/// <summary>
	/// Sorts the node's items along the chosen axis, cuts at the chosen index, and moves the tail
	/// into a new node at the same level.
	/// </summary>
	private TreeNode SplitNode(TreeNode node)
	{
		ChooseSplitAxis(node);
		int splitIndex = ChooseSplitIndex(node.GetItems());
		System.Collections.Generic.List<IStyled> list = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Skip(node.GetItems(), splitIndex));
		node.GetItems().RemoveRange(splitIndex, node.GetItems().Count - splitIndex);
		return new TreeNode(list, node.GetLevel());
	}

	/// <summary>
	/// Sorts by x and sums the margins, then sorts by y and sums again. Only a strictly smaller x
	/// sum re-sorts by x, so ties stay in y order.
	/// </summary>
	private void ChooseSplitAxis(TreeNode node)
	{
		node.GetItems().Sort(xComparer);
		double xMargin = ComputeMarginSum(node.GetItems());
		node.GetItems().Sort(yComparer);
		double yMargin = ComputeMarginSum(node.GetItems());
		if (xMargin < yMargin)
		{
			node.GetItems().Sort(xComparer);
		}
	}

	/// <summary>
	/// Sums the margins from both ends, so groups growing from the front and from the back are both
	/// scored.
	/// </summary>
	private double ComputeMarginSum(System.Collections.Generic.List<IStyled> items)
	{
		return ComputeMargin(items) + ComputeMargin(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Reverse(System.Linq.Enumerable.AsEnumerable(items))));
	}

	/// <summary>
	/// Adds the perimeter of each allowed prefix box. For example, with 10 items and minEntries 4,
	/// the prefixes hold 4, 5 and 6 items, giving three perimeters.
	/// </summary>
	private double ComputeMargin(System.Collections.Generic.List<IStyled> items)
	{
		// Starting from BoundingBox.Inverted() lets the first expansion take only the item's
		// extent.
		BoundingBox box = BoundingBox.Inverted();
		int index;
		for (index = 0; index < minEntries; index++)
		{
			box.ExpandToInclude(items[index].GetStyle());
		}
		double margin = box.Perimeter();
		for (; index < items.Count - minEntries; index++)
		{
			box.ExpandToInclude(items[index].GetStyle());
			margin += box.Perimeter();
		}
		return margin;
	}

	/// <summary>
	/// For example, with 10 items and minEntries 4, Range yields indices 4, 5 and 6, so each side
	/// keeps at least four items.
	/// </summary>
	private int ChooseSplitIndex(System.Collections.Generic.List<IStyled> items)
	{
		// Split positions run from minEntries to items.Count - minEntries. The position with the
		// least overlap wins; ties go to the least total area, then to the lower index.
		return System.Linq.Enumerable.First(System.Linq.Enumerable.Select(System.Linq.Enumerable.ThenBy(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(minEntries, items.Count - 2 * minEntries + 1), (int index) => ScoreSplit(items, index)), (SplitScore<int, double, double> score) => score.GetOverlap()), (SplitScore<int, double, double> score) => score.GetArea()), (SplitScore<int, double, double> score) => score.GetIndex()));
	}

	private static SplitScore<int, double, double> ScoreSplit(System.Collections.Generic.List<IStyled> items, int index)
	{
		// Scores one cut: the left group is items before index and the right group is the rest.
		// Overlap is the area of the two boxes' intersection, and area is the sum of both boxes.
		BoundingBox left = BulkRTree<T>.ComputeBounds(System.Linq.Enumerable.Take<IStyled>((System.Collections.Generic.IEnumerable<IStyled>)items, index));

		BoundingBox right = BulkRTree<T>.ComputeBounds(System.Linq.Enumerable.Skip<IStyled>((System.Collections.Generic.IEnumerable<IStyled>)items, index));

		double overlap = left.Intersection(right).Area();
		double area = left.Area() + right.Area();

		return new SplitScore<int, double, double>(index, overlap, area);
	}

	private TreeNode BuildTree(System.Collections.Generic.List<IStyled> items)
	{
		// Height is ceil(log n / log maxEntries), and capacity is the child count of the top node,
		// ceil(n / maxEntries^(height-1)). For example, n 100 with maxEntries 9 gives height 3 and
		// capacity ceil(100/81) = 2. AddRange only calls this with at least minEntries items, so n
		// is at least 2.
		int height = ComputeHeight(items.Count);
		int capacity = (int)System.Math.Ceiling((double)items.Count / System.Math.Pow(maxEntries, height - 1));
		return BuildNode(items, 0, items.Count - 1, height, capacity);
	}

	private int ComputeHeight(int itemCount)
	{
		return (int)System.Math.Ceiling(System.Math.Log(itemCount) / System.Math.Log(maxEntries));
	}

	/// <summary>
	/// Builds a node at the given level over items[start..end]. A range that fits becomes a leaf,
	/// or a one-child wrapper at higher levels. Otherwise the range is sorted by x, cut into
	/// slices, each slice is sorted by y and cut into groups, and every group becomes a child built
	/// one level lower with capacity maxEntries.
	/// </summary>
	private TreeNode BuildNode(System.Collections.Generic.List<IStyled> items, int start, int end, int level, int capacity)
	{
		int length = end - start + 1;
		if (length <= capacity)
		{
			if (level == 1)
			{
				return new TreeNode(System.Linq.Enumerable.ToList(System.Linq.Enumerable.Take(System.Linq.Enumerable.Skip(items, start), length)), level);
			}
			return new TreeNode(new System.Collections.Generic.List<IStyled> { (IStyled)BuildNode(items, start, end, level - 1, maxEntries) }, level);
		}
		items.Sort(start, length, xComparer);
		// For example, 100 items with capacity 2 give groupSize 50 and sliceSize 100: one slice,
		// two children. At level 2, 50 items give groupSize 6 and sliceSize 18, so the slices hold
		// 18, 18 and 14 items and form nine children of sizes 6, 6, 6, 6, 6, 6, 6, 6 and 2.
		int groupSize = (length + (capacity - 1)) / capacity;
		int sliceSize = groupSize * (int)System.Math.Ceiling(System.Math.Sqrt(capacity));
		System.Collections.Generic.List<IStyled> list = new System.Collections.Generic.List<IStyled>(capacity);
		for (int i = start; i <= end; i += sliceSize)
		{
			int sliceEnd = System.Math.Min(i + sliceSize - 1, end);
			items.Sort(i, sliceEnd - i + 1, yComparer);
			for (int j = i; j <= sliceEnd; j += groupSize)
			{
				list.Add((IStyled)BuildNode(items, j, System.Math.Min(j + groupSize - 1, sliceEnd), level - 1, maxEntries));
			}
		}
		return new TreeNode(list, level);
	}

	/// <summary>
	/// Returns the union of the items' boxes, or the inverted box when there are no items.
	/// </summary>
	private static BoundingBox ComputeBounds(System.Collections.Generic.IEnumerable<IStyled> items)
	{
		BoundingBox box = BoundingBox.Inverted();
		System.Collections.Generic.IEnumerator<IStyled> enumerator = items.GetEnumerator();
		while (enumerator.MoveNext())
		{
			IStyled current = enumerator.Current;
			box.ExpandToInclude(current.GetStyle());
		}
		return box;
	}

	/// <summary>
	/// Lazily flattens the subtree. Leaf items are cast to T, and inner items are cast to TreeNode
	/// and expanded recursively.
	/// </summary>
	private System.Collections.Generic.IEnumerable<T> EnumerateItems(TreeNode node)
	{
		if (node.IsLeaf())
		{
			return System.Linq.Enumerable.Cast<T>((System.Collections.IEnumerable)node.GetItems());
		}
		return System.Linq.Enumerable.SelectMany<TreeNode, T>(System.Linq.Enumerable.Cast<TreeNode>((System.Collections.IEnumerable)node.GetItems()), (System.Func<TreeNode, System.Collections.Generic.IEnumerable<T>>)this.EnumerateChildItems);
	}

	private System.Collections.Generic.IEnumerable<T> EnumerateChildItems(TreeNode node)
	{
		return this.EnumerateItems(node);
	}

	/// <summary>
	/// A tree node holding child entries, a level and a cached box that the constructor computes
	/// from the items.
	/// </summary>
	internal sealed class TreeNode : IStyled
	{
		private System.Collections.Generic.List<IStyled> items;

		private int level;

		private BoundingBox box;

		public TreeNode(System.Collections.Generic.List<IStyled> items, int level)
		{
			SetLevel(level);
			SetItems(items);
			UpdateBox();
		}

		/// <summary>
		/// Widens the cached box through GetStyle instead of recomputing it; removals need
		/// UpdateBox instead.
		/// </summary>
		public void AddItem(IStyled item)
		{
			GetItems().Add(item);
			GetStyle().ExpandToInclude(item.GetStyle());
		}

		public void UpdateBox()
		{
			SetBox(BulkRTree<T>.ComputeBounds(GetItems()));
		}

		public System.Collections.Generic.List<IStyled> GetItems()
		{
			return items;
		}

		public void SetItems(System.Collections.Generic.List<IStyled> value)
		{
			items = value;
		}

		public int GetLevel()
		{
			return level;
		}

		public void SetLevel(int value)
		{
			level = value;
		}

		public bool IsLeaf()
		{
			return GetLevel() == 1;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public BoundingBox GetStyle()
		{
			return box;
		}

		public void SetBox(BoundingBox value)
		{
			box = value;
		}
	}
}
internal class TriangleAngleSolver : AngleEvaluator
{
	public enum Dimensions
	{
		REFERENCE_DIM = 3
	}

	public TriangleAngleSolver()
	{
	}

	/// <summary>
	/// Builds the vectors from origin to first, second and third in the same frame and normalizes
	/// them. The numerator is their triple product. The dot product is taken after the two
	/// BitPatcher.etc calls, so any change those calls make to secondVector or thirdVector reaches
	/// the denominator, and this order must stay. Doubling atan2 gives a result in (-2π, 2π].
	/// </summary>
	public static double ComputeTriangleAngle(uint origin, uint first, uint second, uint third, CoordinateFrame frame)
	{
		double[] firstVector = new double[3];
		double[] secondVector = new double[3];
		double[] thirdVector = new double[3];
		BitPatcher.VectorBetween(first, frame, origin, frame, 0u, firstVector);
		BitPatcher.VectorBetween(second, frame, origin, frame, 0u, secondVector);
		BitPatcher.VectorBetween(third, frame, origin, frame, 0u, thirdVector);
		ArrayCopier2.Normalize(firstVector);
		ArrayCopier2.Normalize(secondVector);
		ArrayCopier2.Normalize(thirdVector);
		double numerator = BitPatcher.TripleProduct(0u, firstVector, 0u, secondVector, 0u, thirdVector);
		BitPatcher.etc(secondVector, thirdVector);
		BitPatcher.etc(firstVector, secondVector);
		double denominator = BitPatcher.Dot(secondVector, thirdVector);
		return 2.0 * System.Math.Atan2(numerator, denominator);
	}
}
internal sealed class ToolpathStep : ToolpathBase
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private devDept.Eyeshot.Milling.Setup setup;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private devDept.Eyeshot.Milling.Geometry3D geometry;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	private QueryBox queryBox;

	public ToolpathStep()
	{
	}

	/// <summary>
	/// Must run before Execute, which reads setup, geometry and queryBox.
	/// </summary>
	public void Initialize(devDept.Eyeshot.Milling.Setup setup, devDept.Eyeshot.Milling.Geometry3D geometry, QueryBox queryBox)
	{
		this.setup = setup;
		this.geometry = geometry;
		this.queryBox = queryBox;
	}

	public override void Execute()
	{
		// Passes a null visited list, so no triangle bookkeeping happens on this path.
		foreach (QueryPoint current in base.Points)
		{
			this.ProcessPoint(setup, current, null);
		}
	}

	private void ProcessPoint(devDept.Eyeshot.Milling.Setup activeSetup, QueryPoint point, System.Collections.Generic.List<CandidateTriangle> visited)
	{
		// Half-width of the square search window around the point, just below the kernel
		// tolerance.
		double tolerance = GeometryKernel.GetTolerance() - 1E-12;
		devDept.Geometry.Interval interval = new devDept.Geometry.Interval(point.X - tolerance, point.X + tolerance);
		devDept.Geometry.Interval interval2 = new devDept.Geometry.Interval(point.Y - tolerance, point.Y + tolerance);
		BoundingBox box = new BoundingBox
		{
			MinX = interval.Low,
			MaxX = interval.High,
			MinY = interval2.Low,
			MaxY = interval2.High
		};
		// When queryBox is set, the window is clipped to its x and y ranges.
		if (queryBox != null)
		{
			devDept.Geometry.Interval xLimits = new devDept.Geometry.Interval(queryBox.Min.X, queryBox.Max.X);
			devDept.Geometry.Interval yLimits = new devDept.Geometry.Interval(queryBox.Min.Y, queryBox.Max.Y);
			devDept.Geometry.Interval interval3 = devDept.Geometry.Interval.Intersection(interval, xLimits);
			devDept.Geometry.Interval interval4 = devDept.Geometry.Interval.Intersection(interval2, yLimits);
			box = new BoundingBox
			{
				MinX = interval3.Low,
				MaxX = interval3.High,
				MinY = interval4.Low,
				MaxY = interval4.High
			};
		}
		System.Collections.Generic.IEnumerable<CandidateTriangle> candidates = geometry.CandidatesUnder(activeSetup, box);
		// An existing List is reused, not copied, so the Sort below reorders the list that
		// CandidatesUnder returned.
		System.Collections.Generic.List<CandidateTriangle> list = candidates as System.Collections.Generic.List<CandidateTriangle> ?? System.Linq.Enumerable.ToList(candidates);
		list.Sort(delegate(CandidateTriangle p, CandidateTriangle q)
		{
			// Comparing q against p sorts triangles by the top Z of their boxes, highest first.
			return q.Triangle.Box.Max.Z.CompareTo(p.Triangle.Box.Max.Z);
		});
		devDept.Geometry.Point3D[] vertices = geometry.GetVertices(activeSetup);
		System.Collections.Generic.List<CandidateTriangle>.Enumerator enumerator = list.GetEnumerator();
		while (enumerator.MoveNext())
		{
			CandidateTriangle current = enumerator.Current;
			// Testing stops at the first triangle for which IsBelow is false; the triangles after
			// it in the sorted list are not tested.
			if (!point.IsBelow(current.Triangle))
			{
				break;
			}
			// Records each triangle at most once when a list is supplied.
			if (visited != null && !visited.Contains(current))
			{
				visited.Add(current);
			}
			GeometryKernel.TestTriangle(point, current.Triangle, vertices);
		}
	}
}
/// <summary>
/// A polygon given as indices into a shared point list, with a cached axis-aligned box. The fields
/// are readonly, but the corner points are objects whose X and Y UpdateBounds changes.
/// </summary>
internal readonly struct PolygonRegion
{
	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public readonly System.Collections.Generic.List<int> vertexIndices;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public readonly devDept.Geometry.Point2D minCorner;

	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
	public readonly devDept.Geometry.Point2D maxCorner;

	/// <summary>
	/// Both corners start at the origin and stay there until UpdateBounds runs.
	/// </summary>
	public PolygonRegion(int capacity)
	{
		minCorner = new devDept.Geometry.Point2D(0.0, 0.0);
		maxCorner = new devDept.Geometry.Point2D(0.0, 0.0);
		vertexIndices = new System.Collections.Generic.List<int>(capacity);
	}

	/// <summary>
	/// Deep copy: the corners are cloned and the index list is copied, so the two regions share no
	/// mutable state.
	/// </summary>
	public PolygonRegion(PolygonRegion other)
	{
		minCorner = (devDept.Geometry.Point2D)other.minCorner.Clone();
		maxCorner = (devDept.Geometry.Point2D)other.maxCorner.Clone();
		vertexIndices = new System.Collections.Generic.List<int>(other.vertexIndices);
	}

	internal void UpdateBounds(System.Collections.Generic.List<devDept.Geometry.Point2D> points)
	{
		// With no indices, the corners keep their previous values.
		if (vertexIndices.Count >= 1)
		{
			int i;
			double minX = (points[vertexIndices[0]]).X;
			double minY = (points[vertexIndices[0]]).Y;
			double maxX = minX;
			double maxY = minY;
			for (i = 1; i < vertexIndices.Count; i++)
			{
				devDept.Geometry.Point2D point2D = points[vertexIndices[i]];
				devDept.Geometry.Utility.UpdateMinMax(point2D.X, ref minX, ref maxX);
				devDept.Geometry.Utility.UpdateMinMax(point2D.Y, ref minY, ref maxY);
			}
			minCorner.X = minX;
			minCorner.Y = minY;
			maxCorner.X = maxX;
			maxCorner.Y = maxY;
		}
	}

	internal devDept.Geometry.pointStatusType ClassifyPoint(System.Collections.Generic.IList<devDept.Geometry.Point2D> points, Coordinate2 point, double tolerance)
	{
		double toleranceSquared = tolerance * tolerance;
		// Quick rejection against the box grown by tolerance on every side.
		if (point.X - minCorner.X + tolerance < 0.0 || point.X - maxCorner.X - tolerance > 0.0 || point.Y - minCorner.Y + tolerance < 0.0 || point.Y - maxCorner.Y - tolerance > 0.0)
		{
			return devDept.Geometry.pointStatusType.Outside;
		}
		int count = vertexIndices.Count;
		// Checks segments between consecutive indices, from 0–1 up to (count-2)–(count-1), against
		// the squared tolerance.
		for (int i = 0; i < count - 1; i++)
		{
			if (devDept.Geometry.Utility.IsOnSegment(point, PointConverter.ToCoordinate2(points[vertexIndices[i]]), PointConverter.ToCoordinate2(points[vertexIndices[i + 1]]), toleranceSquared))
			{
				return devDept.Geometry.pointStatusType.Onto;
			}
		}
		int crossings = 0;
		int j = 0;
		// Even-odd ray test: previous starts at count-1, so the closing edge from the last vertex
		// to the first is included.
		int previous = count - 1;
		while (j < count)
		{
			// Half-open y tests count a vertex lying on the ray only once. They also exclude
			// horizontal edges, so the division below never has a zero denominator.
			if ((points[vertexIndices[j]].Y <= point.Y && point.Y < points[vertexIndices[previous]].Y) || (points[vertexIndices[previous]].Y <= point.Y && point.Y < points[vertexIndices[j]].Y))
			{
				// Counts the edge when the point lies left of the edge's x at point.Y, that is,
				// when a ray toward +x crosses it.
				if (point.X < (points[vertexIndices[previous]].X - points[vertexIndices[j]].X) * (point.Y - points[vertexIndices[j]].Y) / (points[vertexIndices[previous]].Y - points[vertexIndices[j]].Y) + points[vertexIndices[j]].X)
				{
					crossings++;
				}
			}
			previous = j++;
		}
		if ((crossings & 1) != 0)
		{
			return devDept.Geometry.pointStatusType.Inside;
		}
		return devDept.Geometry.pointStatusType.Outside;
	}
}
internal sealed class BinaryTreeLayout
{
	public BinaryTreeLayout()
	{
	}

	/// <summary>
	/// Lays out a balanced binary tree over itemCount sorted positions. Nodes are numbered
	/// breadth-first from 1, so node p's children are 2p and 2p+1, and each node records a 1-based
	/// median position plus the item counts left and right of it. Each offset shifts where node 1
	/// is written in its array.
	/// </summary>
	public void ComputeLayout(int itemCount, ref int levels, ref int nodeCount, ref int[] medians, int medianOffset, ref int[] leftCounts, int leftOffset, ref int[] rightCounts, int rightOffset, int leafSize)
	{
		int leftChild = 0;
		int parent = 0;
		int medianBase = -1 + medianOffset;
		int leftBase = -1 + leftOffset;
		int rightBase = -1 + rightOffset;
		// For example, itemCount 100 and leafSize 10 give log2(100/11) ≈ 3.18, so levels is 4 and
		// nodeCount is 15. Small inputs can give 0 or fewer levels: itemCount 5 gives log2(5/11) ≈
		// -1.14, truncated to -1, so levels is 0, the loop is skipped and nodeCount is 1.
		double levelEstimate = System.Math.Log(System.Convert.ToDouble(System.Math.Max(1, itemCount)) / System.Convert.ToDouble(leafSize + 1)) / System.Math.Log(2.0);
		levels = System.Convert.ToInt32(System.Math.Truncate(levelEstimate)) + 1;
		int half = itemCount / 2;
		// For 100 items the root gets median 51, with 50 items to its left and 49 to its right.
		medians[1 + medianBase] = half + 1;
		leftCounts[1 + leftBase] = half;
		rightCounts[1 + rightBase] = itemCount - half - 1;
		int rightChild = 1;
		int levelWidth = 1;
		for (int level = 1; level <= levels - 1; level++)
		{
			for (int k = 0; k <= levelWidth - 1; k++)
			{
				leftChild += 2;
				rightChild += 2;
				// Parents are visited in order across the current level while leftChild and
				// rightChild advance by two. For the root's children this gives medians 26 (25
				// left, 24 right) and 76 (24 left, 24 right).
				parent = levelWidth + k;
				leftCounts[leftChild + leftBase] = leftCounts[parent + leftBase] / 2;
				rightCounts[leftChild + rightBase] = leftCounts[parent + leftBase] - leftCounts[leftChild + leftBase] - 1;
				medians[leftChild + medianBase] = medians[parent + medianBase] - rightCounts[leftChild + rightBase] - 1;
				leftCounts[rightChild + leftBase] = rightCounts[parent + rightBase] / 2;
				rightCounts[rightChild + rightBase] = rightCounts[parent + rightBase] - leftCounts[rightChild + leftBase] - 1;
				medians[rightChild + medianBase] = medians[parent + medianBase] + leftCounts[rightChild + leftBase] + 1;
			}
			levelWidth *= 2;
		}
		// levelWidth is now 2^(levels-1), so nodeCount is the full node total 2^levels - 1, or 1
		// when the loop never ran. Each array needs that many entries from its offset.
		nodeCount = levelWidth * 2 - 1;
	}
}
internal sealed class ArcEntity : WireEntity
{
	public devDept.Geometry.Point2D center;

	public double radius;

	public devDept.Geometry.Interval angleRange;

	internal ArcEntity(devDept.Geometry.Point2D center, double radius, double startAngle, double endAngle, devDept.Eyeshot.GfxAttributesWire attributes, devDept.Eyeshot.AssemblyLeaf leaf, int index): base(attributes, leaf, index)
	{
		this.center = center;
		this.radius = radius;
		// The angles are stored as given, with no normalization or ordering.
		angleRange = new devDept.Geometry.Interval(startAngle, endAngle);
	}
}
internal sealed class Coefficients
{
	/// <summary>
	/// Weight defaults to 1.0; the other three coefficients default to 0.
	/// </summary>
	private double weight = 1.0;

	private double first;

	private double second;

	private double third;

	public Coefficients()
	{
	}

	public double GetWeight()
	{
		return weight;
	}

	public void SetWeight(double value)
	{
		weight = value;
	}

	public double GetFirst()
	{
		return first;
	}

	public void SetFirst(double value)
	{
		first = value;
	}

	public double GetSecond()
	{
		return second;
	}

	public void SetSecond(double value)
	{
		second = value;
	}

	public double GetThird()
	{
		return third;
	}

	public void SetThird(double value)
	{
		third = value;
	}

	public static Coefficients Create()
	{
		return new Coefficients();
	}
}
internal static class TriangleAdjacency
{
	/// <summary>
	/// openEdges maps a start vertex to the edges that start there and have no twin yet. The new
	/// edge is filed under V1, and then an edge from V2 back to V1 is sought among those starting
	/// at V2.
	/// </summary>
	private static void LinkEdge(IndexedEdge edge, System.Collections.Generic.Dictionary<int, System.Collections.Generic.LinkedList<IndexedEdge>> openEdges)
	{
		if (!openEdges.ContainsKey(edge.V1))
		{
			openEdges[edge.V1] = new System.Collections.Generic.LinkedList<IndexedEdge>();
		}
		openEdges[edge.V1].AddLast(edge);
		// No list for V2 means no earlier open edge starts where this one ends, so the edge stays
		// open.
		if (!openEdges.ContainsKey(edge.V2))
		{
			return;
		}
		IndexedEdge twin = null;
		for (System.Collections.Generic.LinkedListNode<IndexedEdge> linkedListNode = openEdges[edge.V2].First; twin == null && linkedListNode != null; linkedListNode = linkedListNode.Next)
		{
			if (linkedListNode.Value.V2 == edge.V1)
			{
				twin = linkedListNode.Value;
			}
		}
		if (twin == null)
		{
			return;
		}
		// Twins are linked both ways and both edges leave the open lists, so each edge is paired
		// at most once.
		twin.Twin = edge;
		edge.Twin = twin;
		openEdges[edge.V1].Remove(edge);
		openEdges[edge.V2].Remove(twin);
	}

	/// <summary>
	/// Creates one LinkedTriangle per input, in order, and links its three edges as it goes, so
	/// each edge can pair with an opposite-direction edge of an earlier triangle. Edges with no
	/// partner remain only in openEdges, which is discarded.
	/// </summary>
	internal static LinkedTriangle[] BuildTriangleLinks(System.Collections.Generic.IList<devDept.Geometry.IndexTriangle> triangles)
	{
		LinkedTriangle[] linked = new LinkedTriangle[triangles.Count];
		System.Collections.Generic.Dictionary<int, System.Collections.Generic.LinkedList<IndexedEdge>> openEdges = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.LinkedList<IndexedEdge>>();
		for (int i = 0; i < triangles.Count; i++)
		{
			linked[i] = new LinkedTriangle(triangles[i]);
			TriangleAdjacency.LinkEdge(linked[i].Edge12, openEdges);
			TriangleAdjacency.LinkEdge(linked[i].Edge23, openEdges);
			TriangleAdjacency.LinkEdge(linked[i].Edge31, openEdges);
		}
		return linked;
	}
}
internal sealed class TransformedGeometry
{
	private readonly double[] transform;

	private readonly System.Collections.Generic.List<Segment> segments;

	private devDept.Eyeshot.AssemblyLeaf leaf;

	private readonly devDept.Eyeshot.GfxAttributesWire attributes;

	private readonly byte[] data;

	public TransformedGeometry(double[,] matrix, System.Collections.Generic.List<Segment> segments, devDept.Eyeshot.GfxAttributesWire attributes, devDept.Eyeshot.AssemblyLeaf leaf, byte[] data)
	{
		// Keeps columns 0–2 of rows 0–3 in row-major order; column 3 of the matrix is not kept.
		transform = new double[12]
		{
			matrix[0, 0],
			matrix[0, 1],
			matrix[0, 2],
			matrix[1, 0],
			matrix[1, 1],
			matrix[1, 2],
			matrix[2, 0],
			matrix[2, 1],
			matrix[2, 2],
			matrix[3, 0],
			matrix[3, 1],
			matrix[3, 2]
		};
		// The segment list and data array are stored and later returned as the same objects.
		this.segments = segments;
		this.attributes = attributes;
		SetLeaf(leaf);
		this.data = data;
	}

	public double[] GetTransform()
	{
		return transform;
	}

	public System.Collections.Generic.List<Segment> GetSegments()
	{
		return segments;
	}

	public byte[] GetData()
	{
		return data;
	}

	/// <summary>
	/// Index 0 is matrix[0,0] and index 1 is matrix[0,1].
	/// </summary>
	public double GetFirstComponent()
	{
		return GetTransform()[0];
	}

	public double GetSecondComponent()
	{
		return GetTransform()[1];
	}

	/// <summary>
	/// Needs at least one segment for the x span of segment 0; GetSecondExtent needs a second
	/// segment for its y span.
	/// </summary>
	public double GetFirstExtent()
	{
		return GetSegments()[0].EndX() - GetSegments()[0].StartX();
	}

	public double GetSecondExtent()
	{
		return GetSegments()[1].EndY() - GetSegments()[1].StartY();
	}

	internal devDept.Eyeshot.AssemblyLeaf GetLeaf()
	{
		return leaf;
	}

	private void SetLeaf(devDept.Eyeshot.AssemblyLeaf value)
	{
		leaf = value;
	}

	public devDept.Eyeshot.GfxAttributesWire GetAttributes()
	{
		return attributes;
	}
}
internal static class GeometryMath
{
	/// <summary>
	/// Rotates about the z axis and leaves z unchanged. For example, (1, 0, 0) rotated by π/2
	/// becomes (0, 1, 0).
	/// </summary>
	public static devDept.Geometry.ConstraintSolver.ExpVector RotateVector(devDept.Geometry.ConstraintSolver.ExpVector vector, Scalar angle)
	{
		Scalar cosine = Scalar.Cos(angle);
		Scalar sine = Scalar.Sin(angle);
		return new devDept.Geometry.ConstraintSolver.ExpVector(cosine * vector.x - sine * vector.y, sine * vector.x + cosine * vector.y, vector.z);
	}

	/// <summary>
	/// Signed angle in the xy plane from first to second, computed as atan2 of the z cross
	/// component over the dot product. With reversed, π − atan2(cross, −dot) equals the plain
	/// result when cross is positive and adds 2π when it is negative. For example, cross −1 and dot
	/// 1 give 7π/4 instead of −π/4.
	/// </summary>
	public static Scalar GetAngleBetween(devDept.Geometry.ConstraintSolver.ExpVector first, devDept.Geometry.ConstraintSolver.ExpVector second, bool reversed)
	{
		Scalar dot = second.x * first.x + second.y * first.y;
		Scalar cross = first.x * second.y - first.y * second.x;
		if (reversed)
		{
			return (Scalar)System.Math.PI - Scalar.Atan2(cross, -dot);
		}
		return Scalar.Atan2(cross, dot);
	}

	/// <summary>
	/// Unsigned angle in [0, π] from atan2 of the cross product's length over the dot product.
	/// </summary>
	public static Scalar GetAngle(devDept.Geometry.ConstraintSolver.ExpVector first, devDept.Geometry.ConstraintSolver.ExpVector second)
	{
		return Scalar.Atan2(devDept.Geometry.ConstraintSolver.ExpVector.Cross(first, second).Length(), devDept.Geometry.ConstraintSolver.ExpVector.Dot(first, second));
	}

	public static double GetAngleBetween(devDept.Geometry.Vector3D first, devDept.Geometry.Vector3D second, bool reversed)
	{
		// Here y holds the dot product and x the z cross component, so Atan2(x, y) matches the
		// ExpVector overload.
		double y = second.X * first.X + second.Y * first.Y;
		double x = first.X * second.Y - first.Y * second.X;
		if (reversed)
		{
			return System.Math.PI - System.Math.Atan2(x, -y);
		}
		return System.Math.Atan2(x, y);
	}

	public static double GetAngle(devDept.Geometry.Vector3D first, devDept.Geometry.Vector3D second)
	{
		return System.Math.Atan2(devDept.Geometry.Vector3D.Cross(first, second).Length, devDept.Geometry.Vector3D.Dot(first, second));
	}

	/// <summary>
	/// Both branches divide by the line's length, so lineStart and lineEnd must differ.
	/// </summary>
	public static Scalar GetDistanceToLine(devDept.Geometry.ConstraintSolver.ExpVector point, devDept.Geometry.ConstraintSolver.ExpVector lineStart, devDept.Geometry.ConstraintSolver.ExpVector lineEnd, bool useCross)
	{
		// The cross branch gives the 3D distance |d × (start − point)| / |d|.
		if (useCross)
		{
			devDept.Geometry.ConstraintSolver.ExpVector direction = lineStart - lineEnd;
			return devDept.Geometry.ConstraintSolver.ExpVector.Cross(direction, lineStart - point).Length() / direction.Length();
		}
		// This branch uses only x and y: the implicit line equation through both points,
		// normalized by the segment length.
		return Scalar.Abs((lineStart.y - lineEnd.y) * point.x + (lineEnd.x - lineStart.x) * point.y + lineStart.x * lineEnd.y - lineEnd.x * lineStart.y) / Scalar.Sqrt(Scalar.Square(lineEnd.x - lineStart.x) + Scalar.Square(lineEnd.y - lineStart.y));
	}
}
