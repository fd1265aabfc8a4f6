/*
 * Wraps a native context-data object in a managed class derived from OdDbObject: swigCPtr holds
 * the native pointer, and members forward their calls through TD_DbCoreIntegrated_GlobalsPINVOKE.
 * Each public virtual or override wrapper asks SwigDerivedClassHasMethod whether the runtime type
 * overrides that member, then picks the "SwigExplicit" native entry point or the plain one. After
 * every call out to native code, apart from the upcast in the constructor, the deletion in Dispose
 * and the connection call in SwigDirectorConnect, a pending native error is rethrown as a managed
 * exception. SwigDirectorConnect fills one delegate slot for each overridden member and hands all
 * sixty-seven slots to native code, which can then call the private SwigDirectorMethod handlers.
 * Those handlers turn raw pointers back into wrapper objects, run the virtual member, and report
 * managed exceptions back through the error helpers of TD_DbCoreIntegrated_Globals.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using QUALENIX.Kernel.TD_RootIntegrated;


/// <summary>
/// Subclasses may override the virtual members. Because the override check runs through reflection
/// on every call, overriding a member changes which native entry point is used from then on, with
/// no extra registration on the managed side. Any override that native code should reach also needs
/// its delegate slot filled by SwigDirectorConnect.
/// </summary>
public class OdDbObjectContextData : OdDbObject {
  /// <summary>
  /// Holds the native address as this class sees it, paired with this wrapper through HandleRef, so
  /// the wrapper cannot be collected while a P/Invoke call that takes the HandleRef is still
  /// running. Dispose replaces it with a zero handle, and getCPtr then hands out that zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer after OdDbObjectContextData_SWIGUpcast has converted
  /// it for the base type, while swigCPtr keeps the unconverted cPtr. The base view and this view
  /// therefore address the same native object through two pointers that may differ. cMemoryOwn is
  /// passed straight to the base constructor. EditorBrowsableState.Never hides this constructor
  /// from IntelliSense listings but still leaves it callable.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  } 

  /// <summary>
  /// A null wrapper yields a HandleRef with a zero handle, so callers can pass null into a native
  /// call as a null pointer instead of getting a NullReferenceException. Otherwise it returns the
  /// stored swigCPtr, which is also zero once the wrapper has been disposed. All the director
  /// handlers and wrappers below rely on this to turn null arguments and null results into zero
  /// pointers.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) serialises disposals of the same wrapper across threads. The native delete can
  /// happen at most once: swigCMemOwn is cleared before delete_OdDbObjectContextData runs and
  /// swigCPtr is zeroed after it, so a repeated Dispose skips the whole block. When the wrapper
  /// does not own the memory, the handle is still cleared but nothing is deleted. base.Dispose is
  /// reached on every path, repeats included.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete call, so even if the native delete raises an
          // error the next Dispose cannot try to delete the same object again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextData(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the memory, so later calls pass
        // a zero pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs while this lock is still held and after swigCPtr is already zero, so
      // any base logic that reads this class's pointer would see zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Accepts any OdRxObject; a null argument becomes a zero pointer through OdRxObject.getCPtr. The
  /// native cast result is wrapped with the flag pair (true, true), the same pair createObject
  /// uses, while desc, isA and the other accessor results use (false, true). The pending-error
  /// check runs after the wrap and before return, so a native failure surfaces as an exception and
  /// not as a returned value.
  /// </summary>
  public static OdDbObjectContextData cast(OdRxObject pObj) {
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_cast(OdRxObject.getCPtr(pObj)), true, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance pointer and works before any object exists. It returns the
  /// class descriptor wrapped with (false, true), the same flags isA uses for the descriptor of a
  /// particular instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_desc(), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reflection lookup searches for a parameterless isA, since swigMethodTypes1 is empty. If
  /// the runtime type declares its own isA, the SwigExplicit entry point is called; otherwise the
  /// plain one is. Which entry point runs depends only on the runtime type, never on the arguments.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_isASwigExplicitOdDbObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_isA(swigCPtr), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass becomes a zero pointer. swigMethodTypes0 holds exactly OdRxClass, so only
  /// an override with that exact parameter type changes the dispatch; an overload taking another
  /// type is ignored by the check.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_queryXSwigExplicitOdDbObjectContextData(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns a plain int, which is cast to OdResult without a range check. Any code
  /// the native implementation produces therefore reaches the caller unchanged, including values
  /// that match no named OdResult member. The filer argument may be null and is then passed as a
  /// zero pointer.
  /// </summary>
  public virtual OdResult dwgInContextData(OdDbDwgFiler arg0) {
    int ret = SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgInContextDataSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgInContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Has no result, so the entry-point choice is an if/else rather than the conditional expression
  /// the value-returning wrappers use. The pending-error check still runs after whichever branch
  /// was taken.
  /// </summary>
  public virtual void dwgOutContextData(OdDbDwgFiler arg0) {
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgOutContextDataSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgOutContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned context pointer is wrapped with (false, true). A zero pointer from native code is
  /// left for GetRXObject to handle. This wrapper itself adds no null check.
  /// </summary>
  public virtual OdDbObjectContext context() {
    OdDbObjectContext ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(SwigDerivedClassHasMethod("context", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_contextSwigExplicitOdDbObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_context(swigCPtr), false, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned as is. A null context argument is passed on as a zero pointer, and
  /// what counts as a match is decided entirely on the native side or in an override.
  /// </summary>
  public virtual bool matchesContext(OdDbObjectContext arg0) {
    bool ret = SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_matchesContextSwigExplicitOdDbObjectContextData(swigCPtr, OdDbObjectContext.getCPtr(arg0)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_matchesContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer, just as setContextToNull's native call
  /// would, but through a different entry point. The two are separate overridable members with
  /// their own delegate slots, 65 and 66.
  /// </summary>
  public virtual void setContext(OdDbObjectContext arg0) {
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setContextSwigExplicitOdDbObjectContextData(swigCPtr, OdDbObjectContext.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument and follows the same override check as the other void wrappers, using the
  /// empty swigMethodTypes66 array.
  /// </summary>
  public virtual void setContextToNull() {
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setContextToNullSwigExplicitOdDbObjectContextData(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setContextToNull(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, so there is no reflection check and a subclass cannot intercept it. It always
  /// calls the single native entry point. The same holds for the five accessors that follow, and
  /// none of the six has a delegate slot in SwigDirectorConnect.
  /// </summary>
  public bool fileToExtensionDictionary() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_fileToExtensionDictionary(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag that setIsDefault writes. Both go straight to native code, so the value read
  /// here is whatever native code holds, with no managed copy kept.
  /// </summary>
  public bool isDefaultContextData() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_isDefaultContextData(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with setModified. Since neither call is virtual, a subclass cannot change how the flag
  /// is stored or reported.
  /// </summary>
  public bool isModified() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_isModified(swigCPtr);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the bool directly to native code. Reading it back through fileToExtensionDictionary
  /// needs another native call, because nothing is cached in the wrapper.
  /// </summary>
  public void setFileToExtensionDictionary(bool arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setFileToExtensionDictionary(swigCPtr, arg0);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the native flag that isModified reads back.
  /// </summary>
  public void setModified(bool arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setModified(swigCPtr, arg0);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the native flag that isDefaultContextData reads back.
  /// </summary>
  public void setIsDefault(bool b) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_setIsDefault(swigCPtr, b);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base wrapper so that this class's own native entry points are used. The override
  /// check uses swigMethodTypes21, the same index as swigDelegate21 and
  /// SwigDelegateOdDbObjectContextData_21. Index N ties together the type array, the delegate type,
  /// the delegate field and the director_connect argument position, so changing one signature means
  /// changing all four together.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgInFieldsSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Same pattern as dwgInFields, using index 22 throughout. No result is returned, so a failure
  /// can only surface through the pending-error check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgOutFieldsSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF counterpart of dwgInFields, using index 23. The int result is cast to OdResult without
  /// checking.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dxfInFieldsSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The DXF counterpart of dwgOutFields, using index 24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dxfOutFieldsSwigExplicitOdDbObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class behind any address without
  /// building a wrapper first. The string comes back from the native call as is, and the
  /// pending-error check runs before it is returned.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    /// <summary>
    /// Creates a new native object and wraps it with (true, true), the same flag pair as cast. The
    /// wrapper is returned only after the pending-error check, so a failed creation throws and
    /// never returns a partly built object.
    /// </summary>
    public static OdDbObjectContextData createObject() {
    OdDbObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_createObject(), true, true);    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    /// <summary>
    /// Each if fills a delegate only when the runtime type overrides the matching member. The other
    /// fields stay null and reach native code as null entries. The delegates are kept in instance
    /// fields so the garbage collector cannot reclaim them while native code still holds their
    /// function pointers. Overloads such as subSwapIdWith each get their own index and handler,
    /// told apart by the parameter arrays.
    /// </summary>
    private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads use indices 15, 16 and 17. Their parameter arrays list
    // three, two and one types, so each overload is checked separately and an override of one does
    // not fill the others.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads, index 37 with an extra bool and index 38 without, each with its
    // own handler suffix.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // Both getObjectSaveVersion overloads and both decomposeForSave overloads below are told apart
    // by their parameter arrays, including the by-ref types built with MakeByRefType.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbObjectContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbObjectContextData_66(SwigDirectorMethodsetContextToNull);
    // The sixty-seven delegates are passed in index order, 0 through 66. Native code receives them
    // by position, so reordering, inserting or removing a slot here without doing the same on the
    // native side would mismatch every later slot.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66);
  }

  /// <summary>
  /// GetType() gives the runtime type, so the lookup finds the most derived declaration with
  /// exactly the given parameter types, public or not. IsSubclassOf returns false for the type
  /// itself. For example, a class Foo derived from this one that overrides isA yields DeclaringType
  /// Foo and true; without the override DeclaringType is OdDbObjectContextData, and the result is
  /// false. A member inherited unchanged from OdDbObject also gives false. The lookup runs on every
  /// wrapper call and every connect.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through slot 0. It wraps the incoming pointer with (false, false),
  /// calls the virtual queryX so the subclass override runs, and returns the raw handle of the
  /// result, which is zero for null. Unlike the void handlers it has no catch clauses.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;

  }

  /// <summary>
  /// Slot 1: returns the raw handle of whatever class descriptor the override reports, zero if it
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;

  }

  /// <summary>
  /// The catch clauses are tried in order, so OdEdEmptyInput and OdEdOtherInput are matched before
  /// OdError. Any other exception falls through to the last clause, which passes on only its
  /// ToString text. After reporting, the handler does not rethrow in managed code. Every void
  /// handler below uses this same four-clause pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The enum returned by drawableType is passed to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool result passes straight through with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapping the body in an immediately invoked Func lets each catch clause report the error and
  /// then rethrow. Every path in the lambda therefore ends in a return or a throw, as C# requires
  /// for a value-returning body. On success it returns the raw handle of the id's stub, which is
  /// zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdDbStub.getCPtr(id()); return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  /// <summary>
  /// Slot 6: wraps the cache pointer with (false, false) before calling setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 7: returns the raw handle of the cache the override reports, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;

  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// The uint flags pass through with no conversion and no exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds a new OdDbObjectId around the incoming pointer with true as its second argument, while
  /// the subSwapIdWith, reactor and objectClosed handlers pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The int from native code is cast to OdDb_OpenMode without a range check, and the override's
  /// result is cast back to int. An unnamed int value therefore reaches the override as an enum
  /// value that matches no member.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Slot 12: takes no arguments, but uses the same exception reporting as the other void handlers.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The bool is passed as received, and the override's result enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Slot 14: wraps the replacement object pointer with (false, false) before calling
  /// subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The three-argument overload of subSwapIdWith (slot 15). The id is wrapped with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The two-argument overload (slot 16). C# overload resolution picks the matching subSwapIdWith
  /// from the argument count.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The one-argument overload (slot 17).
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// A zero pointer becomes null rather than a wrapper around address zero. The audit info is built
  /// with new OdDbAuditInfo(pointer, false), not with GetRXObject.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 19: wraps the DXF filer and returns the result enum as an int, with no catch clauses.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 20: the void DXF output counterpart of dxfIn, with the usual exception reporting.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 21: the native side reaches a dwgInFields override here; the managed result is converted
  /// to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 22: the callback side of dwgOutFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 23: the callback side of dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 24: the callback side of dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 25: same shape as dxfInFields, routed to the _R12 variant.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Slot 26: same shape as dxfOutFields, routed to the _R12 variant.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// The mergeStyle enum goes back as its underlying int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as an LPWStr, a null-terminated UTF-16 string, and is marshalled
  /// to a managed string. The returned result buffer is passed back as its raw handle, which is
  /// zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;

  }

  /// <summary>
  /// Slot 29: wraps the result-buffer pointer with (false, false) before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Both pointers are wrapped separately, one as a DWG filer and one as a class descriptor, and
  /// either may arrive as zero.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 31: the object id is wrapped with false as its second argument before calling
  /// addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 32: mirrors addPersistentReactor, with the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 33: wraps the sub-object pointer as an OdDbObject before calling recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 34: takes no arguments and only forwards the call and reports exceptions.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// director_UnpackData splits idMap into temp_ptr, the current mapping, and director_idMap, a
  /// handle used to report a replacement. The mapping is wrapped with (false, true) and passed by
  /// ref, so the override may assign a different mapping.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr temp_ptr;
    IntPtr director_idMap;
    OdSwigDirectorHelper.director_UnpackData(idMap, out temp_ptr, out director_idMap);
    // temp is the variable passed by ref, so whatever the override assigns to it is what the
    // finally block compares.
    OdDbIdMapping temp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(temp_ptr, false, true);

    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref temp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // The finally block runs after success or after whichever catch clause reported an error. If
      // the override left temp alone, output_ptr equals temp_ptr and no update is sent. If it
      // assigned null, output_ptr is zero and, unless temp_ptr was already zero, the zero pointer
      // is sent to director_callUpdateFunction. director_freeData runs on every path.
      IntPtr output_ptr = OdDbIdMapping.getCPtr(temp).Handle;
      if (temp_ptr != output_ptr) OdSwigDirectorHelper.director_callUpdateFunction(director_idMap, output_ptr);
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Slot 36: both the source object and the new copy are wrapped with (false, false) before
  /// calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 37: the erased overload that also receives the erasing flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 38: the one-argument erased overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 39: wraps the object pointer before calling goodbye; a zero pointer is left for
  /// GetRXObject to handle.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 40: the same notification shape as goodbye, calling openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 41: calls modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 42: the only notification here that passes both an object and a sub-object.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 43: calls modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 44: calls modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 45: calls unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 46: calls reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Unlike the neighbouring notifications, this one receives an object id, not an object pointer.
  /// The id is wrapped with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 48: calls modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 49: the source is wrapped as a general OdRxObject, as in copyFrom, before calling
  /// copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 50: calls the getObjectSaveVersion overload with an out MaintReleaseVer, which matches
  /// the by-ref type in swigMethodTypes50, and returns the version enum as an int. There are no
  /// catch clauses.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Slot 51: the one-argument overload; the filer is wrapped as a general OdDbFiler.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The int version is cast to DwgVersion without a range check, and exchangeXData is reused as
  /// the out argument. The replacement object goes back as its raw handle, which is zero if the
  /// override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;

  }

  /// <summary>
  /// Same as the other decomposeForSave handler, with an extra int cast to OdDb_SaveType ahead of
  /// the version.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;

  }

  /// <summary>
  /// Both ints are cast to enums without checks, and a zero audit-info pointer becomes null, as in
  /// the audit handler.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 55: returns the drawable's raw handle, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;

  }

  /// <summary>
  /// Uses the immediately invoked Func pattern, so every catch clause reports and then rethrows.
  /// The field name arrives as an LPWStr, and the field pointer is wrapped as OdDbField. The
  /// resulting object id is returned as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  /// <summary>
  /// Slot 57: removal by id. The id is wrapped with true as its second argument, and the result
  /// enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Slot 58: removal by name. It returns the removed field's id handle through the same
  /// report-and-rethrow lambda as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((Func<IntPtr>)(() => {
        try {
          HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName)); return ret.Handle;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
          throw e;
        } catch (Exception e) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
          throw e;
        }
      }))();
  }

  /// <summary>
  /// Slot 59: wraps the incoming class descriptor and returns the raw handle of the class the
  /// override chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;

  }

  /// <summary>
  /// The pointer is passed on untouched because swigMethodTypes60 declares the parameter as IntPtr;
  /// the result is returned as an int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Slot 61: the native side reaches a dwgInContextData override here. The filer is wrapped and
  /// the OdResult goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Slot 62: the callback counterpart of dwgOutContextData, with the standard exception reporting.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 63: returns the raw handle of the context the override reports, zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;

  }

  /// <summary>
  /// Slot 64: wraps the context pointer and returns the override's bool directly, with no catch
  /// clauses.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Slot 65: wraps the context pointer with (false, false) before calling setContext.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Slot 66, the last slot passed to director_connect.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Delegate N gives the native-facing signature of handler N. Object arguments and results appear
  /// as IntPtr, enums as int, and flags and strings keep their own types. These signatures must
  /// match what native code expects at each slot position.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_1();
  public delegate void SwigDelegateOdDbObjectContextData_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbObjectContextData_3();
  public delegate bool SwigDelegateOdDbObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbObjectContextData_5();
  public delegate void SwigDelegateOdDbObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_7();
  public delegate uint SwigDelegateOdDbObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbObjectContextData_9();
  public delegate void SwigDelegateOdDbObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbObjectContextData_12();
  public delegate int SwigDelegateOdDbObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbObjectContextData_27();
  /// <summary>
  /// LPWStr marshals the string as null-terminated UTF-16. Delegates 56 and 58 use the same
  /// attribute.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbObjectContextData_34();
  public delegate void SwigDelegateOdDbObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbObjectContextData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbObjectContextData_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbObjectContextData_63();
  public delegate bool SwigDelegateOdDbObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbObjectContextData_66();
  /// <summary>
  /// One field per delegate slot. The fields keep the delegates reachable for the wrapper's
  /// lifetime, and a slot whose member is not overridden stays null.
  /// </summary>
  private SwigDelegateOdDbObjectContextData_0 swigDelegate0;
  private SwigDelegateOdDbObjectContextData_1 swigDelegate1;
  private SwigDelegateOdDbObjectContextData_2 swigDelegate2;
  private SwigDelegateOdDbObjectContextData_3 swigDelegate3;
  private SwigDelegateOdDbObjectContextData_4 swigDelegate4;
  private SwigDelegateOdDbObjectContextData_5 swigDelegate5;
  private SwigDelegateOdDbObjectContextData_6 swigDelegate6;
  private SwigDelegateOdDbObjectContextData_7 swigDelegate7;
  private SwigDelegateOdDbObjectContextData_8 swigDelegate8;
  private SwigDelegateOdDbObjectContextData_9 swigDelegate9;
  private SwigDelegateOdDbObjectContextData_10 swigDelegate10;
  private SwigDelegateOdDbObjectContextData_11 swigDelegate11;
  private SwigDelegateOdDbObjectContextData_12 swigDelegate12;
  private SwigDelegateOdDbObjectContextData_13 swigDelegate13;
  private SwigDelegateOdDbObjectContextData_14 swigDelegate14;
  private SwigDelegateOdDbObjectContextData_15 swigDelegate15;
  private SwigDelegateOdDbObjectContextData_16 swigDelegate16;
  private SwigDelegateOdDbObjectContextData_17 swigDelegate17;
  private SwigDelegateOdDbObjectContextData_18 swigDelegate18;
  private SwigDelegateOdDbObjectContextData_19 swigDelegate19;
  private SwigDelegateOdDbObjectContextData_20 swigDelegate20;
  private SwigDelegateOdDbObjectContextData_21 swigDelegate21;
  private SwigDelegateOdDbObjectContextData_22 swigDelegate22;
  private SwigDelegateOdDbObjectContextData_23 swigDelegate23;
  private SwigDelegateOdDbObjectContextData_24 swigDelegate24;
  private SwigDelegateOdDbObjectContextData_25 swigDelegate25;
  private SwigDelegateOdDbObjectContextData_26 swigDelegate26;
  private SwigDelegateOdDbObjectContextData_27 swigDelegate27;
  private SwigDelegateOdDbObjectContextData_28 swigDelegate28;
  private SwigDelegateOdDbObjectContextData_29 swigDelegate29;
  private SwigDelegateOdDbObjectContextData_30 swigDelegate30;
  private SwigDelegateOdDbObjectContextData_31 swigDelegate31;
  private SwigDelegateOdDbObjectContextData_32 swigDelegate32;
  private SwigDelegateOdDbObjectContextData_33 swigDelegate33;
  private SwigDelegateOdDbObjectContextData_34 swigDelegate34;
  private SwigDelegateOdDbObjectContextData_35 swigDelegate35;
  private SwigDelegateOdDbObjectContextData_36 swigDelegate36;
  private SwigDelegateOdDbObjectContextData_37 swigDelegate37;
  private SwigDelegateOdDbObjectContextData_38 swigDelegate38;
  private SwigDelegateOdDbObjectContextData_39 swigDelegate39;
  private SwigDelegateOdDbObjectContextData_40 swigDelegate40;
  private SwigDelegateOdDbObjectContextData_41 swigDelegate41;
  private SwigDelegateOdDbObjectContextData_42 swigDelegate42;
  private SwigDelegateOdDbObjectContextData_43 swigDelegate43;
  private SwigDelegateOdDbObjectContextData_44 swigDelegate44;
  private SwigDelegateOdDbObjectContextData_45 swigDelegate45;
  private SwigDelegateOdDbObjectContextData_46 swigDelegate46;
  private SwigDelegateOdDbObjectContextData_47 swigDelegate47;
  private SwigDelegateOdDbObjectContextData_48 swigDelegate48;
  private SwigDelegateOdDbObjectContextData_49 swigDelegate49;
  private SwigDelegateOdDbObjectContextData_50 swigDelegate50;
  private SwigDelegateOdDbObjectContextData_51 swigDelegate51;
  private SwigDelegateOdDbObjectContextData_52 swigDelegate52;
  private SwigDelegateOdDbObjectContextData_53 swigDelegate53;
  private SwigDelegateOdDbObjectContextData_54 swigDelegate54;
  private SwigDelegateOdDbObjectContextData_55 swigDelegate55;
  private SwigDelegateOdDbObjectContextData_56 swigDelegate56;
  private SwigDelegateOdDbObjectContextData_57 swigDelegate57;
  private SwigDelegateOdDbObjectContextData_58 swigDelegate58;
  private SwigDelegateOdDbObjectContextData_59 swigDelegate59;
  private SwigDelegateOdDbObjectContextData_60 swigDelegate60;
  private SwigDelegateOdDbObjectContextData_61 swigDelegate61;
  private SwigDelegateOdDbObjectContextData_62 swigDelegate62;
  private SwigDelegateOdDbObjectContextData_63 swigDelegate63;
  private SwigDelegateOdDbObjectContextData_64 swigDelegate64;
  private SwigDelegateOdDbObjectContextData_65 swigDelegate65;
  private SwigDelegateOdDbObjectContextData_66 swigDelegate66;

  /// <summary>
  /// Each array is the exact parameter list that SwigDerivedClassHasMethod passes to GetMethod for
  /// index N. An empty array finds a parameterless member, and an override with any other parameter
  /// list does not count as an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner. Reflection describes
  /// ref and out parameters with the same by-ref type.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(OdRxObject) };
  /// <summary>
  /// The by-ref type here matches the out MaintReleaseVer parameter that
  /// SwigDirectorMethodgetObjectSaveVersion__SWIG_0 passes.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  /// <summary>
  /// bool.MakeByRefType matches the out exchangeXData parameter of both decomposeForSave overloads.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is looked up with an IntPtr parameter, so an override must take the raw pointer
  /// as well.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[]{  };

}

}
