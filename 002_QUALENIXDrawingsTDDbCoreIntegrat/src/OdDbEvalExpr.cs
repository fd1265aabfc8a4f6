/*
 * Wraps a native OdDbEvalExpr object and reaches it through the TD_DbCoreIntegrated_GlobalsPINVOKE
 * entry points. Each method passes swigCPtr to a native function. It then checks
 * SWIGPendingException, rethrows any error the native call recorded, and returns the converted
 * result. Virtual methods pick one of two native entries depending on whether a managed subclass
 * overrides them; this ties C# overrides to the callbacks connected in the director half of this
 * partial class. Lifetime follows the ownership flag: Dispose deletes the native object only when
 * this wrapper owns it, and the parameterless constructor creates and owns a new object.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

public partial class OdDbEvalExpr : OdDbObject {
  /// <summary>
  /// Native address of this object as an OdDbEvalExpr. HandleRef keeps this wrapper reachable for
  /// the duration of each P/Invoke call that receives it. The base class gets a separately upcast
  /// pointer, so this field and the base pointer need not be equal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// OdDbEvalExpr_SWIGUpcast, and this class keeps the original. cMemoryOwn decides whether Dispose
  /// later deletes the native object, so pass true only when this wrapper is meant to own it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbEvalExpr(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEvalExpr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object once, under a lock on this wrapper so concurrent Dispose calls
  /// cannot both delete it. base.Dispose runs on every call, including when the handle was already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before delete_OdDbEvalExpr runs. After that, nothing later
        // in this method can delete the object a second time. When the flag is false, the pointer
        // is only dropped and the native object is left alone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbEvalExpr(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip the native part. Any method called
        // after this passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast any OdRxObject to OdDbEvalExpr and wraps the result through
  /// Helpers.GetRXObject. A null pObj reaches native code as a zero pointer through
  /// OdRxObject.getCPtr.
  /// </summary>
  public static OdDbEvalExpr cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbEvalExpr ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalExpr>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native calls do not throw across the boundary; an error is stored as pending. This check
    // turns it into a managed exception before the possibly invalid result is returned. The same
    // check follows every native call in this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the OdRxClass descriptor for the OdDbEvalExpr type itself, independent of any
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry runs the native OdDbEvalExpr
  /// implementation directly. The plain entry would dispatch virtually and could route back through
  /// the director callback into that same override. For an instance of this exact type,
  /// SwigDerivedClassHasMethod returns false, so the plain entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA",               swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_isASwigExplicitOdDbEvalExpr(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-entry choice as isA, keyed on swigMethodTypes0. protocolClass goes to native code as
  /// its OdRxClass pointer, or zero when null.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_queryXSwigExplicitOdDbEvalExpr(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. The chained constructor sets swigCPtr first,
  /// and the pending check comes next, so SwigDirectorConnect receives a valid pointer for
  /// director_connect.
  /// </summary>
  public OdDbEvalExpr() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbEvalExpr(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Registers delegates for the methods the runtime type overrides, so native virtual calls on
    // this object reach those overrides.
    SwigDirectorConnect();
    // Passes this object to DelegateHolder after the delegates are created in SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var _memMan = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    _memMan.GetCurrentTransaction();

  }

  /// <summary>
  /// Opens the evaluation graph in the given mode. The enum is passed to native code as its integer
  /// value.
  /// </summary>
  public OdDbEvalGraph getGraph(OdDb_OpenMode openMode) {
    OdDbEvalGraph ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_getGraph__SWIG_0(swigCPtr, (int)openMode), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an open mode; the native entry decides how the graph is opened.
  /// </summary>
  public OdDbEvalGraph getGraph() {
    OdDbEvalGraph ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_getGraph__SWIG_1(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this expression's node id from the native object. It is not virtual, so no override
  /// check is made.
  /// </summary>
  public uint nodeId() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_nodeId(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Notification hook. An override in a subclass receives it through the director callback;
  /// calling base.addedToGraph from that override runs the native implementation through the
  /// explicit entry.
  /// </summary>
  public virtual void addedToGraph(OdDbEvalGraph pGraph) {
    if (SwigDerivedClassHasMethod("addedToGraph", swigMethodTypes61)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_addedToGraphSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalGraph.getCPtr(pGraph)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_addedToGraph(swigCPtr, OdDbEvalGraph.getCPtr(pGraph));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removedFromGraph(OdDbEvalGraph pGraph) {
    if (SwigDerivedClassHasMethod("removedFromGraph", swigMethodTypes62)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_removedFromGraphSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalGraph.getCPtr(pGraph)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_removedFromGraph(swigCPtr, OdDbEvalGraph.getCPtr(pGraph));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Receives the id of a removed neighbouring node as an unsigned integer, passed through to
  /// native code unchanged.
  /// </summary>
  public virtual void adjacentNodeRemoved(uint adjNodeId) {
    if (SwigDerivedClassHasMethod("adjacentNodeRemoved", swigMethodTypes63)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentNodeRemovedSwigExplicitOdDbEvalExpr(swigCPtr, adjNodeId); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentNodeRemoved(swigCPtr, adjNodeId);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void adjacentEdgeRemoved(uint adjEdgeNodeId) {
    if (SwigDerivedClassHasMethod("adjacentEdgeRemoved", swigMethodTypes64)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentEdgeRemovedSwigExplicitOdDbEvalExpr(swigCPtr, adjEdgeNodeId); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentEdgeRemoved(swigCPtr, adjEdgeNodeId);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both node ids and the isInvertible flag are forwarded unchanged to whichever native entry is
  /// chosen.
  /// </summary>
  public virtual void adjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
    if (SwigDerivedClassHasMethod("adjacentEdgeAdded", swigMethodTypes65)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentEdgeAddedSwigExplicitOdDbEvalExpr(swigCPtr, fromId, toId, isInvertible); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_adjacentEdgeAdded(swigCPtr, fromId, toId, isInvertible);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void movedFromGraph(OdDbEvalGraph pFromGraph) {
    if (SwigDerivedClassHasMethod("movedFromGraph", swigMethodTypes66)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_movedFromGraphSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalGraph.getCPtr(pFromGraph)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_movedFromGraph(swigCPtr, OdDbEvalGraph.getCPtr(pFromGraph));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void movedIntoGraph(OdDbEvalGraph pIntoGraph) {
    if (SwigDerivedClassHasMethod("movedIntoGraph", swigMethodTypes67)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_movedIntoGraphSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_movedIntoGraph(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void copiedIntoGraph(OdDbEvalGraph pIntoGraph) {
    if (SwigDerivedClassHasMethod("copiedIntoGraph", swigMethodTypes68)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_copiedIntoGraphSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_copiedIntoGraph(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result directly; the explicit entry is used only when a subclass overrides
  /// isActivatable.
  /// </summary>
  public virtual bool isActivatable() {
    bool ret = SwigDerivedClassHasMethod("isActivatable", swigMethodTypes69) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_isActivatableSwigExplicitOdDbEvalExpr(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_isActivatable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper is converted with OdDbEvalNodeIdArray.getCPtr, so null becomes a zero
  /// pointer.
  /// </summary>
  public virtual void activated(OdDbEvalNodeIdArray argumentActiveList) {
    if (SwigDerivedClassHasMethod("activated", swigMethodTypes70)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_activatedSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalNodeIdArray.getCPtr(argumentActiveList)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_activated(swigCPtr, OdDbEvalNodeIdArray.getCPtr(argumentActiveList));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void graphEvalStart(bool nodeIsActive) {
    if (SwigDerivedClassHasMethod("graphEvalStart", swigMethodTypes71)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalStartSwigExplicitOdDbEvalExpr(swigCPtr, nodeIsActive); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalStart(swigCPtr, nodeIsActive);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void graphEvalEnd(bool nodeIsActive) {
    if (SwigDerivedClassHasMethod("graphEvalEnd", swigMethodTypes72)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalEndSwigExplicitOdDbEvalExpr(swigCPtr, nodeIsActive); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalEnd(swigCPtr, nodeIsActive);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void graphEvalAbort(bool nodeIsActive) {
    if (SwigDerivedClassHasMethod("graphEvalAbort", swigMethodTypes73)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalAbortSwigExplicitOdDbEvalExpr(swigCPtr, nodeIsActive); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_graphEvalAbort(swigCPtr, nodeIsActive);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the boolean produced by the chosen native entry, after the pending exception check.
  /// </summary>
  public virtual bool evaluate(OdDbEvalContext evalContext) {
    bool ret = SwigDerivedClassHasMethod("evaluate", swigMethodTypes74) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_evaluateSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalContext.getCPtr(evalContext)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_evaluate(swigCPtr, OdDbEvalContext.getCPtr(evalContext));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pOther is converted with this class's getCPtr, so a null argument is passed as a zero pointer.
  /// </summary>
  public virtual bool equals(OdDbEvalExpr pOther) {
    bool ret = SwigDerivedClassHasMethod("equals", swigMethodTypes75) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_equalsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalExpr.getCPtr(pOther)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_equals(swigCPtr, OdDbEvalExpr.getCPtr(pOther));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native variant in a new OdDbEvalVariant with true as the second constructor
  /// argument. That is the position this class uses for its own ownership flag.
  /// </summary>
  public OdDbEvalVariant value() {
    OdDbEvalVariant ret = new OdDbEvalVariant(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_value(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void remappedNodeIds(OdDbEvalIdMap idMap) {
    if (SwigDerivedClassHasMethod("remappedNodeIds", swigMethodTypes76)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_remappedNodeIdsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbEvalIdMap.getCPtr(idMap)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_remappedNodeIds(swigCPtr, OdDbEvalIdMap.getCPtr(idMap));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code returns the result as an int, which is cast to OdResult without range checks.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dwgInFieldsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Override of the OdDbObject filer method. It uses the same swigMethodTypes22 array as the
  /// director connect step, so both agree on whether a subclass overrides it.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dwgOutFieldsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dxfInFieldsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dxfOutFieldsSwigExplicitOdDbEvalExpr(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual hook. Its int result is cast to OdResult, in the same way as the dwgInFields and
  /// dxfInFields results.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult postInDatabase(OdDbDatabase arg0) {
    int ret = SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes77) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_postInDatabaseSwigExplicitOdDbEvalExpr(swigCPtr, OdDbDatabase.getCPtr(arg0)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_postInDatabase(swigCPtr, OdDbDatabase.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. The pointer is taken raw, so the
  /// caller must supply a valid native address.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory. The native side creates the object and the wrapper comes from
  /// Helpers.GetRXObject, not from the parameterless constructor, so no director connection is made
  /// here.
  /// </summary>
  public static OdDbEvalExpr createObject() {
    OdDbEvalExpr ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalExpr>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbEvalExpr_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
