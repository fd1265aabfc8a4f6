/*
 * Wraps a native PRC B-rep data object so .NET code can use and subclass it. Each call goes
 * through OdPrcModule_GlobalsPINVOKE using the pointer in swigCPtr, then rethrows any exception
 * the native side queued in SWIGPendingException. A virtual method first asks
 * SwigDerivedClassHasMethod whether a managed subclass overrides it, and picks the "SwigExplicit"
 * native entry or the ordinary one based on the answer. When a subclass is built through the
 * protected constructor, SwigDirectorConnect registers one delegate per overridden method, so
 * native calls to those virtuals reach the SwigDirectorMethod* callbacks and then the managed
 * override.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base class receives the upcast pointer for its OdPrcBody part, while swigCPtr keeps the
/// pointer this class passes to every OdPrcBrepData native function.
/// </summary>
public class OdPrcBrepData : OdPrcBody {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call using the pointer is in progress. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBrepData(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBrepData obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this, so two threads disposing at once cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native part was already released, so a second Dispose skips the
      // delete and only calls the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later pass through this code
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcBrepData(swigCPtr);
        }
        // The pointer is cleared even when the object was not owned, so this wrapper stops
        // referring to native memory it no longer controls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs on every call, including repeat calls, so the OdPrcBody part is
      // released by its own logic.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. A pending native exception is checked
  /// before SwigDirectorConnect, because connecting uses swigCPtr and would otherwise act on an
  /// object whose creation failed.
  /// </summary>
  protected OdPrcBrepData() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcBrepData(), true) {
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Delegates exist only after this call, so DelegateHolder is given the instance only after
    // they have been created.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// When a subclass overrides prcType and calls base.prcType(), the ordinary native entry would
  /// dispatch back into that override and recurse. The SwigExplicit entry runs the native
  /// implementation directly instead. With no override, the ordinary entry lets native dispatch
  /// decide.
  /// </summary>
  public virtual uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes16)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcTypeSwigExplicitOdPrcBrepData(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcType(swigCPtr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base cast. It asks the native side to convert pObj and wraps the result with the
  /// same flag pair that createObject uses (true, true), whereas desc, isA and queryX pass false
  /// first.
  /// </summary>
  public static new OdPrcBrepData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcBrepData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBrepData>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it describes the class itself rather than an instance, and needs no native pointer.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_desc(), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as prcType, keyed on swigMethodTypes1. A subclass calling
  /// base.isA() therefore gets the native class description instead of re-entering itself.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_isASwigExplicitOdPrcBrepData(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_isA(swigCPtr), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol class is unwrapped to its native pointer, and a null protocolClass becomes a zero
  /// pointer through getCPtr. The returned native object is wrapped with first flag false.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_queryXSwigExplicitOdPrcBrepData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that builds a new native object and wraps it with first flag true. Unlike the
  /// protected constructor, it connects no director callbacks.
  /// </summary>
  public static OdPrcBrepData createObject() {
    OdPrcBrepData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBrepData>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_createObject(), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the compressed filer. A managed override reaches here by calling
  /// base.prcOut, and then the SwigExplicit path avoids calling back into the override.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcOutSwigExplicitOdPrcBrepData(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object from the filer. It uses the same explicit-or-dispatch choice as prcOut,
  /// keyed on swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcInSwigExplicitOdPrcBrepData(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcBoundingBox boundingBox() {
    // The returned wrapper is built with the ownership flag false, so disposing it does not delete
    // the native bounding box it refers to.
    OdPrcBoundingBox ret = new OdPrcBoundingBox(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_boundingBox__SWIG_0(swigCPtr), false);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native pointer of pConnex. A null argument becomes a zero pointer.
  /// </summary>
  public void addConnex(OdPrcConnex pConnex) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_addConnex(swigCPtr, OdPrcConnex.getCPtr(pConnex));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the whole array wrapper's native pointer to the native setter in a single call.
  /// </summary>
  public void setConnexs(OdPrcConnexPtrArray arrConnexs) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_setConnexs(swigCPtr, OdPrcConnexPtrArray.getCPtr(arrConnexs));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcConnexPtrArray connex() {
    // Wraps the native array with both flags false, the same way as other values read from this
    // object rather than created for the caller.
    OdPrcConnexPtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcConnexPtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_connex(swigCPtr), false, false);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcContentBody contentBody() {
    // Like boundingBox, the content body wrapper is built without ownership.
    OdPrcContentBody ret = new OdPrcContentBody(OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_contentBody__SWIG_0(swigCPtr), false);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test and explicit-or-dispatch choice as prcType, keyed on swigMethodTypes15.
  /// </summary>
  public override uint getSerialType() {
    uint ret = (SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_getSerialTypeSwigExplicitOdPrcBrepData(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_getSerialType(swigCPtr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateCoedgeNeighbours() {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_updateCoedgeNeighbours(swigCPtr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native function receives the pointer of the brep argument. Any result comes back through
  /// that object, not through a return value.
  /// </summary>
  public void brep(QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep brep) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_brep(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdBrBrep.getCPtr(brep));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected, so reflection in SwigDerivedClassHasMethod needs the NonPublic flag to find
  /// overrides of this method and of subWorldDraw.
  /// </summary>
  protected override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_subSetAttributesSwigExplicitOdPrcBrepData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9)) ? OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_subWorldDrawSwigExplicitOdPrcBrepData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of an object before any
  /// wrapper exists. The new modifier hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_getRealClassName(ptr);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setboundingBox(OdPrcBoundingBox value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_setboundingBox(swigCPtr, OdPrcBoundingBox.getCPtr(value));
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this wrapper. Native code
  /// holds only function pointers to them, and a collected delegate would leave those pointers
  /// dangling. Slots for methods with no managed override stay null.
  /// </summary>
  private SwigDelegateOdPrcBrepData_0 swigDelegate0;
  private SwigDelegateOdPrcBrepData_1 swigDelegate1;
  private SwigDelegateOdPrcBrepData_2 swigDelegate2;
  private SwigDelegateOdPrcBrepData_3 swigDelegate3;
  private SwigDelegateOdPrcBrepData_4 swigDelegate4;
  private SwigDelegateOdPrcBrepData_5 swigDelegate5;
  private SwigDelegateOdPrcBrepData_6 swigDelegate6;
  private SwigDelegateOdPrcBrepData_7 swigDelegate7;
  private SwigDelegateOdPrcBrepData_8 swigDelegate8;
  private SwigDelegateOdPrcBrepData_9 swigDelegate9;
  private SwigDelegateOdPrcBrepData_10 swigDelegate10;
  private SwigDelegateOdPrcBrepData_11 swigDelegate11;
  private SwigDelegateOdPrcBrepData_12 swigDelegate12;
  private SwigDelegateOdPrcBrepData_13 swigDelegate13;
  private SwigDelegateOdPrcBrepData_14 swigDelegate14;
  private SwigDelegateOdPrcBrepData_15 swigDelegate15;
  private SwigDelegateOdPrcBrepData_16 swigDelegate16;

  /// <summary>
  /// Index i pairs the method name with swigMethodTypes i and delegate type i. For example, prcType
  /// uses swigMethodTypes16 and swigDelegate16. A delegate is created only when the runtime type
  /// overrides the method, and all seventeen slots, including null ones, go to native code in that
  /// fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcBrepData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcBrepData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcBrepData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcBrepData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcBrepData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcBrepData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcBrepData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcBrepData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcBrepData_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcBrepData_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcBrepData_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcBrepData_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcBrepData_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcBrepData_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcBrepData_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("getSerialType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcBrepData_15(SwigDirectorMethodgetSerialType);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdPrcBrepData_16(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcBrepData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, including non-public
  /// instance methods. It returns true only when the declaring type is a strict subclass of
  /// OdPrcBrepData. For a plain OdPrcBrepData, prcType is declared on OdPrcBrepData itself, so the
  /// result is false. For a class MyBrep that overrides prcType, DeclaringType is MyBrep and the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // This reflection lookup runs on every virtual call in this class, not just once during
    // construction.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcBrepData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming pointer without ownership, calls the managed
  /// queryX, and returns the raw handle of the result. Managed exceptions are not caught here,
  /// unlike in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of whatever class description the managed isA override reports, so native
  /// code sees the subclass's answer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the managed override are handed to throw_native_OdError or
  /// throw_native_exception_string instead of propagating into the native caller. The specific OdEd
  /// types are matched first and any other Exception last, passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed return value is converted to int to match the delegate's int return type.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in a Func so every path either returns a handle or throws. Each catch first reports
  /// the error to the native side and then rethrows, which gives the value-returning lambda no path
  /// that falls out without a result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
      try {
        // The handle of the id() result is what native code receives.
        IntPtr ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
        return ret;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        OdPrcModule_Globals.throw_native_OdError(e);
        throw e;
      }
      catch(Exception e) {
        OdPrcModule_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }
    )).Invoke();
  }

  /// <summary>
  /// The native cache pointer is wrapped without ownership before it goes to the override. Errors
  /// are translated as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the native handle of the cache object reported by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer without ownership and returns the override's flags unchanged. No
  /// exception translation happens here.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Same pattern as subSetAttributes. The override's bool result goes straight back to native
  /// code.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  /// <summary>
  /// Void viewport callback. Errors from the override are translated with the same catch sequence
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport pointer and returns the managed flags with no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards straight to the managed override, which has no arguments to convert.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The native filer pointer is wrapped without ownership, so the wrapper passed to the override
  /// does not delete the stream.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut callback for reading, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch(Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the managed override's serial type to native code.
  /// </summary>
  private uint SwigDirectorMethodgetSerialType() {
    return getSerialType();
  }

  /// <summary>
  /// Returns the managed override's prcType value to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// The delegate signatures match the native callback slots in order. Every object argument or
  /// result crosses as a raw IntPtr, and the callbacks convert these to and from managed wrappers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcBrepData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcBrepData_1();
  public delegate void SwigDelegateOdPrcBrepData_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcBrepData_3();
  public delegate bool SwigDelegateOdPrcBrepData_4();
  public delegate IntPtr SwigDelegateOdPrcBrepData_5();
  public delegate void SwigDelegateOdPrcBrepData_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcBrepData_7();
  public delegate uint SwigDelegateOdPrcBrepData_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcBrepData_9(IntPtr pWd);
  public delegate void SwigDelegateOdPrcBrepData_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBrepData_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcBrepData_12();
  public delegate void SwigDelegateOdPrcBrepData_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcBrepData_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcBrepData_15();
  public delegate uint SwigDelegateOdPrcBrepData_16();

  /// <summary>
  /// Each array holds the exact parameter types used to tell overloads apart in the reflection
  /// lookup. The index follows the delegate numbering, not the order in which the methods are
  /// declared in this class.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] {  };
}

}
