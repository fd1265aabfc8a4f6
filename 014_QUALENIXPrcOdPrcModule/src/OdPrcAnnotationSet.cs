/*
 * Wraps a native PRC annotation set so managed code can use it. Each public method forwards the
 * stored native handle through OdPrcModule_GlobalsPINVOKE, then rethrows any native error recorded
 * during that call. A managed subclass can override the native virtual methods. The protected
 * constructor creates a native object, uses reflection to find which of sixteen virtuals the
 * runtime type overrides, and passes delegates for just those to the native side, which calls back
 * through the SwigDirectorMethod members. The same reflection check decides, in each overridable
 * wrapper, which native entry point is called, and Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcAnnotationSet : OdPrcAnnotationEntity {
  /// <summary>
  /// Native pointer to this object as an OdPrcAnnotationSet, which can differ from the upcast
  /// pointer passed to the base constructor; every call in this class uses this one. HandleRef
  /// keeps the wrapper reachable for the duration of each P/Invoke call, and Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable virtual, numbered to match swigMethodTypesN. They live
  /// in fields because native code keeps the function pointers after SwigDirectorConnect returns,
  /// and a delegate with no managed reference could be collected while native code still calls it.
  /// Each stays null unless a subclass overrides the matching method.
  /// </summary>
  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_0 swigDelegate0;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_1 swigDelegate1;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_2 swigDelegate2;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_3 swigDelegate3;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_4 swigDelegate4;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_5 swigDelegate5;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_6 swigDelegate6;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_7 swigDelegate7;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_8 swigDelegate8;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_9 swigDelegate9;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_10 swigDelegate10;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_11 swigDelegate11;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_12 swigDelegate12;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_13 swigDelegate13;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_14 swigDelegate14;

  private OdPrcAnnotationSet.SwigDelegateOdPrcAnnotationSet_15 swigDelegate15;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, with cMemoryOwn deciding whether Dispose deletes it. Unlike
  /// the protected parameterless constructor, this one does not call SwigDirectorConnect, so no
  /// managed overrides are registered for such a wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcAnnotationSet(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcAnnotationSet obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <exclude/>
  protected override void Dispose(bool disposing) {
    // Ownership is cleared before delete_OdPrcAnnotationSet runs and the handle is zeroed
    // afterwards, so a second Dispose skips both steps and cannot delete twice. A wrapper that
    // does not own its object only drops the handle. base.Dispose runs in every case, still inside
    // the lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcAnnotationSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// For subclasses: creates a new native object owned by this wrapper. Order matters here: a
  /// native construction error is rethrown first, SwigDirectorConnect needs swigCPtr already set by
  /// the chained constructor, and OnHoldSwigDirectorDelegates receives the wrapper only after its
  /// delegates exist.
  /// </summary>
  protected OdPrcAnnotationSet() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcAnnotationSet(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override uint prcType() {
    // If a subclass overrides prcType, the explicit entry point runs this class's native
    // implementation directly. The plain virtual entry would dispatch back through the callback
    // into the managed override, so an override calling base.prcType() would recurse. Without an
    // override, the ordinary virtual call is used. isA, queryX, prcOut, prcIn, subSetAttributes
    // and subWorldDraw make the same choice.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcTypeSwigExplicitOdPrcAnnotationSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcType(swigCPtr);
    // Native errors are not thrown across the boundary. They are stored in SWIGPendingException
    // and rethrown here after the call returns, and ret is discarded.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcAnnotationSet cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // A null pObj reaches the native cast as a zero handle through getCPtr. cast and createObject
    // pass true as the second GetRXObject argument, while desc, isA and queryX pass false.
    OdPrcAnnotationSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAnnotationSet>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, with no instance handle involved, so the class descriptor can be fetched before any
    // object exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_isASwigExplicitOdPrcAnnotationSet(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is sent to the native side as a zero handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_queryXSwigExplicitOdPrcAnnotationSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcAnnotationSet createObject() {
    // Builds the object through the native factory call instead of the protected constructor, so
    // SwigDirectorConnect does not run for the result.
    OdPrcAnnotationSet ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcAnnotationSet>(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes through the given compressed filer, while prcIn reads through it. Neither returns a
    // value, so the pending-exception check is the only step after the call.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcOutSwigExplicitOdPrcAnnotationSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcInSwigExplicitOdPrcAnnotationSet(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcObjectIdArray entities() {
    // The array wrapper is built with false for memory ownership, so disposing it does not free
    // the native array; the set must stay alive while the array is used.
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_entities__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    // Protected hook for drawing. When a subclass overrides it, native code reaches the override
    // through SwigDirectorMethodsubSetAttributes, and this base version calls the explicit native
    // entry.
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_subSetAttributesSwigExplicitOdPrcAnnotationSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // The bool result from the native draw call is passed through unchanged; the override choice
    // follows the same pattern as subSetAttributes.
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_subWorldDrawSwigExplicitOdPrcAnnotationSet(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can query the native class name without building a
    // wrapper first.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each slot 0 to 15, a delegate is created only when the runtime type overrides the matching
  /// method. For a plain OdPrcAnnotationSet every check is false and all sixteen arguments are
  /// null. For a subclass overriding only prcType, swigDelegate15 is set and the other fifteen are
  /// null. The argument order to director_connect must follow the slot numbers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcAnnotationSet_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcAnnotationSet_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcAnnotationSet_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcAnnotationSet_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcAnnotationSet_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcAnnotationSet_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcAnnotationSet_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcAnnotationSet_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcAnnotationSet_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcAnnotationSet_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcAnnotationSet_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcAnnotationSet_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcAnnotationSet_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcAnnotationSet_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcAnnotationSet_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcAnnotationSet_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcAnnotationSet_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up an instance method, public or not, by name and exact parameter list on the runtime
    // type, not on OdPrcAnnotationSet.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the same type, so the method counts as overridden only when it is
    // declared below OdPrcAnnotationSet. For a subclass Foo overriding prcType, GetMethod finds
    // Foo.prcType, Foo is a subclass, and the result is true. For OdPrcAnnotationSet itself, or a
    // method inherited from further up, the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcAnnotationSet));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming pointer, runs the virtual queryX so any override executes, and returns
    // the result's raw handle, or zero for a null result. Unlike the void callbacks, this method
    // has no catch clauses.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch all exceptions and report them to the native caller: OdError kinds
  /// through throw_native_OdError, anything else as text through throw_native_exception_string.
  /// Clauses are tried top to bottom, and here the three Od clauses make the same call.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch
    ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    } finally {}
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawableType result is cast to int for the native signature.
    int ret = (int)drawableType();
    return ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in an immediately invoked Func so each catch can end with throw. After the error is
    // reported natively there is still no value to return, and C# requires every path either to
    // return or to throw.
    return (new System.Func<IntPtr>(()=>{
      try {
        QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
      } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw;
      } catch ( Exception e ) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    }
    ))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Same reporting pattern as copyFrom, applied to the OdGsCache pointer the native side
      // passes in.
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch
    ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    } finally {}
  }

  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache ret = gsNode();
    // A null cache from gsNode goes back to native code as a zero handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(ret).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // The traits pointer is wrapped and the override's uint result is returned unchanged, with no
    // catch clauses.
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      // Same reporting pattern as copyFrom, for viewport drawing.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch
    ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    } finally {}
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Shares its parameter type with subViewportDraw; the two are told apart only by name in the
    // reflection check.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      // Native serialization reaches an overriding prcOut through here. Exceptions are reported
      // back as in copyFrom, and prcIn follows the same pattern.
      this.prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch
    ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    } finally {}
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      this.prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch
    ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e ) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch ( Exception e ) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    } finally {}
  }

  private uint SwigDirectorMethodprcType() {
    // The virtual call runs the subclass override. That override can reach the native
    // implementation through base.prcType, which then takes the explicit branch.
    return prcType();
  }

  /// <summary>
  /// Parameter type lists that, together with the method name, select the exact overload in
  /// SwigDerivedClassHasMethod. Entry N pairs with swigDelegateN, and an empty array selects the
  /// parameterless overload. Lists 10 and 11 are identical and are told apart only by name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[]{  };
  /// <summary>
  /// Callback signatures passed to director_connect, with managed objects crossing as IntPtr.
  /// Declaration order is irrelevant; the numeric suffix ties each delegate to its slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcAnnotationSet_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcAnnotationSet_1();
  public delegate void SwigDelegateOdPrcAnnotationSet_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationSet_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcAnnotationSet_12();
  public delegate void SwigDelegateOdPrcAnnotationSet_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcAnnotationSet_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcAnnotationSet_15();
  public delegate void SwigDelegateOdPrcAnnotationSet_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcAnnotationSet_3();
  public delegate bool SwigDelegateOdPrcAnnotationSet_4();
  public delegate IntPtr SwigDelegateOdPrcAnnotationSet_5();
  public delegate void SwigDelegateOdPrcAnnotationSet_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcAnnotationSet_7();
  public delegate uint SwigDelegateOdPrcAnnotationSet_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcAnnotationSet_9(IntPtr pWd);

}

}
