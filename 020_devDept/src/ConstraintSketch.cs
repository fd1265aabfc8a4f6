/*
 * Keeps a sketch's curves and constraints in two maps keyed by Id, and loads them into a
 * SketchSolver to solve, measure redundancy and test whether a constraint can be removed.
 * CollectDependents is the shared step: SolveItem, GetRedundantConstraints and
 * IsConstraintRemovable each build a fresh solver through it. The last two compare the value
 * ComputeDegreesOfFreedom returns with and without one constraint. Clone deep-copies both maps in
 * the source's order while a per-thread Param table is live. The maps, the plane and the id
 * counter are written and read both as XML and through ISerializable.
 */
using devDept;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Threading;
using System.Runtime.Serialization;
using System.Collections.Concurrent;
using System.Diagnostics;

[Serializable]
internal sealed class ConstraintSketch : SketchBase {
  /// <summary>
  /// RedundantIndex and RedundantCount are set only by SolveItem, from ComputeDegreesOfFreedom's
  /// out value and return value, and GetRedundantConstraints uses RedundantCount as its baseline.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public int RedundantIndex;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public int RedundantCount;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public IVectorSource solverState;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public bool IsModified;

  /// <summary>
  /// Handed to every solver at the start of CollectDependents, ahead of any curve or constraint
  /// equations; a clone starts with this list empty.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal List<Scalar> Items = new List<Scalar>();
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Plane WorkPlane = Plane.XY;
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  Id itemId;
  /// <summary>
  /// Replaced with an empty map when ReadXml runs with isToBIParsing set, copied into clones, and
  /// serialized under the key EntitiesToBlockIds.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public Dictionary<Id, Id> IdRemap;

  /// <summary>
  /// Holds top-level curves and their sub-curves alike; a sub-curve has a non-null ParentCurve,
  /// which WriteXml and the copy constructor use to skip it.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  Dictionary<Id, SketchCurve> curveMap = new Dictionary<Id, SketchCurve>();
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  Dictionary<Id, Constraint> constraintMap = new Dictionary<Id, Constraint>();
  /// <summary>
  /// Only its Counter is carried over by the copy constructor and by serialization.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  internal IdGenerator Ids = new IdGenerator();
  public ConstraintSketch() {
  }
  /// <summary>
  /// Clones each top-level curve with its sub-curves, and clones each constraint reached through a
  /// curve's InternalConstraints once, so curves that shared a constraint share its one copy. Clone
  /// runs this while the current thread's Param table is live.
  /// </summary>
  protected ConstraintSketch(ConstraintSketch source) : base(source) {
    Items = new List<Scalar>();
    WorkPlane = source.WorkPlane == null ? null : (Plane)source.WorkPlane.Clone();

    curveMap = new Dictionary<Id, SketchCurve>();
    constraintMap = new Dictionary<Id, Constraint>();
    Ids = new IdGenerator();
    var constraintMapping = new Dictionary<Constraint, Constraint>();
    // Shared ordering table: curve ids get their position in the source's curveMap, and
    // CopyCurveConstraints adds constraint ids with their position in the source's constraint
    // list; both are used below to restore the source's order.
    var order = new Dictionary<Id, int>();
    int index = 0;
    foreach (var pair in source.curveMap) {
      order[pair.Key] = index++;
    }
    curveMap = new Dictionary<Id, SketchCurve>(source.curveMap.Count);
    constraintMap = new Dictionary<Id, Constraint>(source.constraintMap.Count);
    foreach (var pair in source.curveMap) {
      Id id = pair.Key;
      SketchCurve curve = pair.Value;
      // Sub-curves are skipped here because they are reached through their parent's clone below.
      if (curve.ParentCurve == null) {
        curveMap[id] = (SketchCurve)curve.Clone();
        curveMap[id].SetSketch(this);
        var constraints = source.GetConstraints().ToList();
        foreach (var child in curveMap[id].SubCurves) {
          child.SetSketch(this);
          AddCurve(child);
          // The clone's sub-curve is matched to the source entry with an equal Id value, and that
          // source curve's constraints are copied; a sub-curve with no such entry stops the copy
          // with an EyeshotException.
          var parentCurve = source.curveMap.FirstOrDefault(kv => kv.Key.value == child.GetItemId().value);
          if (parentCurve.Value != null) {
            CopyCurveConstraints(child, constraints, parentCurve.Value.InternalConstraints, constraintMapping, order);
          }

          else {
            throw new EyeshotException($"SketchCurve with Id {child.GetItemId().value} not found in the original sketch.");
          }
        }
        CopyCurveConstraints(curveMap[id], constraints, curve.InternalConstraints, constraintMapping, order);
      }
    }
    // The copy was filled in traversal order, each parent before its sub-curves; it is rebuilt in
    // the source's order. Example: source order A1, A (A1 a sub-curve of A) fills A, A1, which
    // becomes A1, A again.
    var orderedCurves = new Dictionary<Id, SketchCurve>(source.curveMap.Count);
    foreach (var pair in source.curveMap) {
      if (curveMap.ContainsKey(pair.Key)) {
        orderedCurves[pair.Key] = curveMap[pair.Key];
      }
    }
    curveMap = orderedCurves;
    // The comparer looks every constraint key up in order, so a key missing from it throws.
    var sortedConstraints = new SortedDictionary<Id, Constraint>(constraintMap, new OrderComparer(order));
    constraintMap = sortedConstraints.ToDictionary(kv => kv.Key, kv => kv.Value);
    if (source.IdRemap != null) {
      IdRemap = source.IdRemap.ToDictionary(u => u.Key, u => u.Value);
    }
    Ids.Counter = source.Ids.Counter;
  }
  /// <summary>
  /// Reads the same five keys GetObjectData writes; the two dictionaries are not usable until
  /// RestoreAfterDeserialize calls their OnDeserialization.
  /// </summary>
  protected ConstraintSketch(SerializationInfo info, StreamingContext context) : base(info, context) {
    IdRemap = (Dictionary<Id, Id>)info.GetValue("EntitiesToBlockIds", typeof(Dictionary<Id, Id>));
    curveMap = (Dictionary<Id, SketchCurve>)info.GetValue("Curves", typeof(Dictionary<Id, SketchCurve>));
    constraintMap = (Dictionary<Id, Constraint>)info.GetValue("Constraints", typeof(Dictionary<Id, Constraint>));
    Ids.Counter = info.GetInt32("IdGenerator");
    WorkPlane = (Plane)info.GetValue("SketchPlane", typeof(Plane));
  }

  /// <summary>
  /// One original-to-copy Param table per managed thread id, so clones made at the same time on
  /// different threads keep separate tables.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  static ConcurrentDictionary<int, Dictionary<Param, Param>> paramCopies = new ConcurrentDictionary<int, Dictionary<Param, Param>>();
  /// <summary>
  /// Clones a constraint only the first time it is met: constraintMapping remembers the clone,
  /// which is registered in constraintMap under the source constraint's id, attached to this sketch
  /// and given its index in constraints (-1 if absent) for sorting. Example: if curves A and B both
  /// list C, A's call clones C and B's call reuses that clone.
  /// </summary>
  void CopyCurveConstraints(SketchCurve curve, List<Constraint> constraints, List<Constraint> parentConstraints, Dictionary<Constraint, Constraint> constraintMapping, Dictionary<Id, int> constraintIndices) {
    // Clearing first leaves the curve holding only clones taken from constraintMapping.
    curve.InternalConstraints.Clear();
    foreach (var constraint in parentConstraints) {
      if (!constraintMapping.ContainsKey(constraint)) {
        constraintMapping[constraint] = (Constraint)constraint.Clone();
        constraintMap[constraint.GetItemId()] = constraintMapping[constraint];
        constraintMap[constraint.GetItemId()].SetSketch(this);
        int index = constraints.IndexOf(constraint);
        constraintIndices[constraintMapping[constraint].GetItemId()] = index;
      }
      curve.InternalConstraints.Add(constraintMapping[constraint]);
    }
  }
  public List<SketchCurve> GetCurves() {
    return curveMap.Values.ToList();
  }
  internal bool IsInitialized() {
    return curveMap != null && constraintMap != null;
  }

  public IEnumerable<Constraint> GetConstraints() {
    return constraintMap.Values.AsEnumerable();
  }
  internal override Id GetItemId() {
    return itemId;
  }
  internal override void SetItemId(Id value) {
    itemId = value;
  }
  internal override SketchBase GetOwner() {
    return null;
  }
  /// <summary>
  /// An id already present is ignored, so the first curve added under an id stays.
  /// </summary>
  public void AddCurve(SketchCurve curve) {
    if (curveMap.ContainsKey(curve.GetItemId()))
      return;
    curveMap.Add(curve.GetItemId(), curve);
  }
  /// <summary>
  /// Returns null when no curve has the id.
  /// </summary>
  public SketchCurve FindCurve(Id id) {
    SketchCurve result = null;
    curveMap.TryGetValue(id, out result);
    return result;
  }
  public Constraint FindConstraint(Id id) {
    Constraint result = null;
    constraintMap.TryGetValue(id, out result);
    return result;
  }
  /// <summary>
  /// An id already present is ignored, so the first constraint added under an id stays.
  /// </summary>
  public void AddConstraint(Constraint constraint) {
    if (constraintMap.ContainsKey(constraint.GetItemId()))
      return;
    constraintMap.Add(constraint.GetItemId(), constraint);
  }

  /// <summary>
  /// With a start item that is not a fixed curve, walks from it and from each selected non-fixed
  /// curve through parents, points, constraints and constrained entities, and returns the items
  /// reached; otherwise loads every non-fixed curve and every constraint except excluded, and
  /// returns null.
  /// </summary>
  internal HashSet<SketchItem> CollectDependents(SketchSolver solver, Constraint excluded, SketchItem startItem) {
    solver.AddConstraints(Items);
    HashSet<SketchItem> activeItems = null;
    if (startItem != null && (!(startItem is SketchCurve startCurve) || !startCurve.Fixed)) {
      var stack = new Stack<SketchItem>();
      activeItems = new HashSet<SketchItem>();
      stack.Push(startItem);
      activeItems.Add(startItem);

      foreach (var pair in curveMap) {
        // activeItems.Add returning false keeps any item from being pushed twice, here and in the
        // walk below.
        if (!pair.Value.Fixed && pair.Value.GetEntity() != null && pair.Value.GetEntity().Selected && activeItems.Add(pair.Value)) {
          stack.Push(pair.Value);
        }
      }

      while (stack.Count > 0) {
        var item = stack.Pop();
        // Fixed curves add nothing and are not expanded, so the walk stops at them; a constraint
        // equal to excluded still adds its own parameters and equations here, but its entities are
        // not followed.
        if (!(item is SketchCurve curve) || !curve.Fixed) {
          solver.AddParameters(item.GetParameters());
          solver.AddConstraints(item.GetEquations());
        }
        if (item is SketchCurve itemCurve && !itemCurve.Fixed) {
          if (itemCurve.ParentCurve != null) {
            if (activeItems.Add(itemCurve.ParentCurve)) {
              stack.Push(itemCurve.ParentCurve);
            }
          }
          foreach (var point in itemCurve.GetPoints()) {
            if (activeItems.Add(point)) {
              stack.Push(point);
            }
          }
          foreach (var constraint in itemCurve.Constraints) {
            if (activeItems.Add(constraint)) {
              stack.Push(constraint);
            }
          }
        }
        else {
          if (item is Constraint itemConstraint && itemConstraint != excluded) {
            foreach (SketchCurve entity in itemConstraint.GetEntities()) {
              if (activeItems.Add(entity)) {
                stack.Push(entity);
              }
            }
          }
        }
      }
    }
    else {
      foreach (var pair in curveMap) {
        var curve = pair.Value;
        if (!curve.Fixed) {
          solver.AddParameters(curve.GetParameters());
          solver.AddConstraints(curve.GetEquations());
        }
      }
      foreach (var constraint in constraintMap.Values.Where(c => c != excluded)) {
        solver.AddParameters(constraint.GetParameters());
        solver.AddConstraints(constraint.GetEquations());
      }
    }
    return activeItems;
  }
  /// <summary>
  /// Curves are searched first, so an id present in both maps resolves to the curve; null when in
  /// neither.
  /// </summary>
  internal override ISketchBase FindItem(Id id) {
    var curve = FindCurve(id);
    if (curve != null) {
      return curve;
    }
    else {
      return FindConstraint(id);
    }
  }
  /// <summary>
  /// For each constraint, solves the whole sketch without it and lists it when the returned count
  /// drops below RedundantCount from an earlier SolveItem. Example: with RedundantCount 2, a
  /// constraint whose removal gives 1 is listed, one giving 2 is not. Costs one full solve per
  /// constraint.
  /// </summary>
  public IEnumerable<Constraint> GetRedundantConstraints() {
    List<Constraint> result = new List<Constraint>();
    if (RedundantCount <= 0) {
      return new List<Constraint>();
    }

    foreach (Constraint constraint in GetConstraints()) {

      SketchSolver solver = new SketchSolver();
      CollectDependents(solver, constraint, null);

      solver.Solve();
      int dof;
      if (RedundantCount > solver.ComputeDegreesOfFreedom(out dof)) {
        result.Add(constraint);
      }
    }
    return result;
  }
  /// <summary>
  /// Returns false when the full sketch fails as Redundant or DidntConverge, or when leaving the
  /// constraint out lowers the count ComputeDegreesOfFreedom returns; otherwise true. Example: 3
  /// with it and 2 without gives false, 3 and 3 gives true.
  /// </summary>
  internal bool IsConstraintRemovable(Constraint constraint) {

    SketchSolver solver = new SketchSolver();
    CollectDependents(solver, null, null);

    solveFailureType failureType = solver.Solve();
    if (failureType == solveFailureType.Redundant || failureType == solveFailureType.DidntConverge) {
      return false;
    }
    int dof;
    int originalValence = solver.ComputeDegreesOfFreedom(out dof);

    solver = new SketchSolver();
    CollectDependents(solver, constraint, null);
    solver.Solve();

    if (originalValence > solver.ComputeDegreesOfFreedom(out dof)) {
      return false;
    }
    return true;
  }
  /// <summary>
  /// RedundantCount and RedundantIndex are refreshed only after a solve that finished with no
  /// failure and no fixed constraint; otherwise they keep earlier values. A positive count turns a
  /// clean solve into Redundant.
  /// </summary>
  internal solveFailureType SolveItem(out HashSet<SketchItem> activeItems, SketchItem startItem) {

    SketchSolver solver = new SketchSolver();
    activeItems = CollectDependents(solver, null, startItem);
    solveFailureType failureType = solver.Solve();
    if (solver.IsSolved() && failureType == solveFailureType.None) {
      if (solver.HasFixedConstraint() == false) {
        RedundantCount = solver.ComputeDegreesOfFreedom(out RedundantIndex);

        if (RedundantCount > 0) {
          failureType = solveFailureType.Redundant;
        }
      }
    }
    return failureType;
  }
  /// <summary>
  /// Writes only top-level curves but every constraint; empty maps and a null plane produce no
  /// element. Coordinates use double.ToString in the current culture, the same culture double.Parse
  /// uses in ReadVector.
  /// </summary>
  public void WriteXml(XmlTextWriter writer) {
    if (curveMap.Count > 0) {
      writer.WriteStartElement("Curves");
      foreach (var pair in curveMap) {
        var curve = pair.Value;
        if (curve.ParentCurve == null)
          curve.WriteXml(writer);
      }
      writer.WriteEndElement();
    }
    if (constraintMap.Count > 0) {
      writer.WriteStartElement("Constraints");
      foreach (var constraint in constraintMap.Values) {
        constraint.WriteXml(writer);
      }
      writer.WriteEndElement();
    }
    if (WorkPlane != null) {
      writer.WriteStartElement("SketchPlane");
      writer.WriteStartElement("Origin");
      writer.WriteAttributeString("X", WorkPlane.Origin.X.ToString());
      writer.WriteAttributeString("Y", WorkPlane.Origin.Y.ToString());
      writer.WriteAttributeString("Z", WorkPlane.Origin.Z.ToString());
      writer.WriteEndElement();
      writer.WriteStartElement("AxisX");
      writer.WriteAttributeString("X", WorkPlane.AxisX.X.ToString());
      writer.WriteAttributeString("Y", WorkPlane.AxisX.Y.ToString());
      writer.WriteAttributeString("Z", WorkPlane.AxisX.Z.ToString());
      writer.WriteEndElement();
      writer.WriteStartElement("AxisY");
      writer.WriteAttributeString("X", WorkPlane.AxisY.X.ToString());
      writer.WriteAttributeString("Y", WorkPlane.AxisY.Y.ToString());
      writer.WriteAttributeString("Z", WorkPlane.AxisY.Z.ToString());
      writer.WriteEndElement();
      writer.WriteEndElement();
    }
  }
  /// <summary>
  /// Items are created with this sketch passed to their Create factory and then read; after each
  /// section the map is re-keyed by each entry's current GetItemId, so an entry whose id changed
  /// while reading is found under its new id, and a repeated id makes Dictionary.Add throw.
  /// </summary>
  public void ReadXml(XmlNode node, bool isToBIParsing) {
    if (isToBIParsing) {
      IdRemap = new Dictionary<Id, Id>();
    }

    foreach (XmlNode n1 in node.ChildNodes) {
      if (n1.Name == "Curves") {
        foreach (XmlNode n2 in n1.ChildNodes) {
          if (n2.Name == "Curve") {
            var newCurve = SketchCurve.Create(n2.Attributes["Type"].Value, this);
            // Construction is optional; when absent the value Create gave is kept.
            if (n2.Attributes["Construction"] != null) {
              newCurve.Construction = bool.Parse(n2.Attributes["Construction"].Value);
            }
            newCurve.ReadXml(n2);
          }
        }
        var tempCurves = curveMap.Values.ToList();
        curveMap.Clear();
        foreach (var curve in tempCurves) {
          curveMap.Add(curve.GetItemId(), curve);
        }
      }
      if (n1.Name == "Constraints") {
        foreach (XmlNode n2 in n1.ChildNodes) {
          if (n2.Name == "Constraint") {
            Constraint c = Constraint.Create(n2.Attributes["Type"].Value, this);
            c.ReadXml(n2);
          }
        }
        var tempConstraints = constraintMap.Values.ToList();
        constraintMap.Clear();
        foreach (var constraint in tempConstraints) {
          constraintMap.Add(constraint.GetItemId(), constraint);
        }
      }
      if (n1.Name == "SketchPlane") {
        // Missing Origin, AxisX or AxisY children fall back to origin (0,0,0), X axis (1,0,0) and
        // Y axis (0,1,0).
        double originX = 0;
        double originY = 0;
        double originZ = 0;
        double xX = 1, xY = 0, xZ = 0;
        double yX = 0, yY = 1, yZ = 0;
        foreach (XmlNode n2 in n1.ChildNodes) {
          if (n2.Name == "Origin") {
            ReadVector(n2, out originX, out originY, out originZ);
          }
          else if (n2.Name == "AxisX") {
            ReadVector(n2, out xX, out xY, out xZ);
          }

          else if (n2.Name == "AxisY") {
            ReadVector(n2, out yX, out yY, out yZ);
          }
        }
        WorkPlane = new Plane(new Point3D(originX, originY, originZ), new Vector3D(xX, xY, xZ), new Vector3D(yX, yY, yZ));
      }
    }
  }
  /// <summary>
  /// Ignores items belonging to another sketch; Destroy is called only when the item was actually
  /// in its map.
  /// </summary>
  public void RemoveItem(SketchItem item) {
    if (item.GetSketch() != this)
      return;
    if (item is Constraint constraint) {
      if (constraintMap.Remove(constraint.GetItemId())) {
        constraint.Destroy();
      }
    }
    if (item is SketchCurve curve) {
      if (curveMap.Remove(curve.GetItemId())) {
        curve.Destroy();
      }
    }
  }
  /// <summary>
  /// Each loop ends only if Destroy removes the item from its map, since the first entry is taken
  /// again after every call.
  /// </summary>
  public void DestroyAll() {
    while (curveMap.Count > 0) {
      curveMap.First().Value.Destroy();
    }
    while (constraintMap.Count > 0) {
      constraintMap.First().Value.Destroy();
    }
  }

  /// <summary>
  /// Keys must stay in step with the deserializing constructor.
  /// </summary>
  public override void GetObjectData(SerializationInfo info, StreamingContext context) {
    base.GetObjectData(info, context);
    info.AddValue("EntitiesToBlockIds", IdRemap);
    info.AddValue("Curves", curveMap);
    info.AddValue("Constraints", constraintMap);
    info.AddValue("IdGenerator", Ids.Counter);
    info.AddValue("SketchPlane", WorkPlane);
  }
  /// <summary>
  /// A Dictionary read inside a custom serialization constructor holds no entries until its
  /// OnDeserialization runs, so both maps are completed here before any lookup.
  /// </summary>
  [OnDeserialized]
  public void RestoreAfterDeserialize(StreamingContext context) {
    curveMap.OnDeserialization(this);
    constraintMap.OnDeserialization(this);
  }
  /// <summary>
  /// Returns the same copy for the same original on one thread, so a parameter shared by several
  /// items stays shared among their copies. Called outside Clone, GetOrAdd creates a table that
  /// stays until the next Clone on that thread replaces it.
  /// </summary>
  internal static Param GetLocalParam(Param original) {

    var expressions = paramCopies.GetOrAdd(Thread.CurrentThread.ManagedThreadId, d => {
      return new Dictionary<Param, Param>();
    });

    Param copy;
    if (!expressions.TryGetValue(original, out copy)) {
      copy = new Param(original);
      expressions.Add(original, copy);
    }
    return copy;
  }
  /// <summary>
  /// Gives this thread a fresh Param table before copying and removes it afterwards, so copies from
  /// one Clone are never reused by the next.
  /// </summary>
  public override object Clone() {
    paramCopies[Thread.CurrentThread.ManagedThreadId] = new Dictionary<Param, Param>();
    ConstraintSketch result = new ConstraintSketch(this);
    paramCopies[Thread.CurrentThread.ManagedThreadId].Clear();
    paramCopies.Remove(Thread.CurrentThread.ManagedThreadId, out var removed);
    return result;
  }

  /// <summary>
  /// X, Y and Z must each be present and parse as a double in the current culture, or reading
  /// throws.
  /// </summary>
  internal static void ReadVector(XmlNode n2, out double originX, out double originY, out double originZ) {
    originX = double.Parse(n2.Attributes["X"].Value);
    originY = double.Parse(n2.Attributes["Y"].Value);
    originZ = double.Parse(n2.Attributes["Z"].Value);
  }

  /// <summary>
  /// Orders ids by their index in the supplied table; two keys with equal indices compare as equal,
  /// which SortedDictionary rejects as duplicate keys.
  /// </summary>
  sealed class OrderComparer : Comparer<Id> {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<Id, int> order;
    public OrderComparer(Dictionary<Id, int> order) {
      this.order = order;
    }
    public override int Compare(Id x, Id y) {
      return order[x].CompareTo(order[y]);
    }
  }
}
