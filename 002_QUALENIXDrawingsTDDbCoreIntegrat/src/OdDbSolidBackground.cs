/*
 * Gives managed code a handle on one native solid-background object. Each public method passes the
 * raw pointer in swigCPtr to a TD_DbCoreIntegrated_GlobalsPINVOKE entry, then rethrows any error
 * the native call left pending. Overridable methods first ask SwigDerivedClassHasMethod whether a
 * managed subclass overrides them, and pick the native entry to call from that answer. In the
 * other direction, SwigDirectorConnect gives native code one delegate per overridden method. The
 * SwigDirectorMethod* handlers turn incoming pointers into wrappers, call the managed override and
 * report failures as native errors. Delegate types, delegate fields and swigMethodTypes arrays
 * share one index from 0 to 60.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The instance holds two views of the same native object. The base OdDbBackground wrapper gets the
/// pointer after OdDbSolidBackground_SWIGUpcast has converted it, and this class keeps the
/// unconverted pointer for its own entries. The ownership flag swigCMemOwn is inherited rather than
/// declared here, so this class and its base read and clear the same flag.
/// </summary>
public class OdDbSolidBackground : OdDbBackground {
  /// <summary>
  /// Unconverted native pointer used by every entry in this class. It is reset to IntPtr.Zero by
  /// Dispose. The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until
  /// each P/Invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer instead of creating a new object. cMemoryOwn is passed to the
  /// base and decides whether Dispose deletes the native object. cast and createObject reach
  /// wrappers of this type through Helpers.GetRXObject rather than calling this directly.
  /// EditorBrowsable(Never) only hides the constructor from IntelliSense; it can still be called.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSolidBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    // This class stores the pointer as received, not the upcast one. The OdDbSolidBackground_*
    // entries expect the pointer typed as this class, while the base expects its own converted
    // form.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that entries taking an OdDbSolidBackground argument need. A null wrapper
  /// becomes a HandleRef with no owner and IntPtr.Zero, so native code receives a null pointer
  /// instead of the caller getting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSolidBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, even if Dispose is called repeatedly.
  /// base.Dispose(disposing) sits outside the pointer check, so it still runs on a second call when
  /// swigCPtr is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper makes two threads disposing the same instance take turns. The second
    // thread then finds Handle already zero and skips the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The object is deleted only when this wrapper owns it. Wrappers created with cMemoryOwn
        // false, such as those handed to callbacks, just drop their pointer.
        if (swigCMemOwn) {
          // The inherited flag is cleared before delete_OdDbSolidBackground runs. base.Dispose,
          // which comes later, therefore finds the object marked as no longer owned, and a
          // re-entrant call cannot reach the delete a second time.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSolidBackground(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer, and it is the signal that
        // stops the block above from running again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base gets its turn after this class has cleared both the pointer and the ownership
      // flag, so the order of these three steps matters.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native cast entry for a typed pointer to the object behind pObj and wraps the result
  /// as OdDbSolidBackground. GetRXObject receives the flags (true, true) here and in createObject,
  /// whereas desc, isA and queryX pass (false, true). A null pObj is sent as a zero pointer by
  /// OdRxObject.getCPtr.
  /// </summary>
  public static OdDbSolidBackground cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbSolidBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSolidBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // An error raised while the native call ran is recorded as pending instead of unwinding
    // through native frames. It is rethrown here once control is back in managed code. Every
    // wrapper in this class repeats this check straight after its native call and before using the
    // result, so the check must stay in that position.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type; it needs no instance and no
  /// swigCPtr. isA, by contrast, reports the descriptor of the actual object, which can be a native
  /// subclass.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection with swigMethodTypes1 (no parameters) checks whether the runtime type declares its
  /// own isA. If it does, the ...SwigExplicitOdDbSolidBackground entry is called, which runs the
  /// native class's implementation directly. The virtual entry would be routed by the director back
  /// into the managed override, so a subclass calling base.isA() would recurse. Example: for class
  /// Custom : OdDbSolidBackground that overrides isA, the explicit entry is used; for a plain
  /// instance, OdDbSolidBackground_isA is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_isASwigExplicitOdDbSolidBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as isA, using swigMethodTypes0 (one OdRxClass parameter). The
  /// protocol class is passed as its raw handle and the returned protocol object is wrapped with
  /// (false, true). The reflection lookup runs on every call, not once per instance.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_queryXSwigExplicitOdDbSolidBackground(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the colour to the native setter as its raw handle and returns nothing. Failures surface
  /// only through the pending-exception check below. There is no override test because the native
  /// setter has no director slot among the 61 below.
  /// </summary>
  public void setColorSolid(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_setColorSolid(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the colour through the native getter and wraps the returned pointer in a new
  /// OdCmEntityColor. That wrapper is built with true as its second argument, unlike the
  /// GetRXObject-based returns, and each call yields a fresh wrapper.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor colorSolid() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_colorSolid(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DWG read of this object's fields. The override test uses swigMethodTypes21 (one OdDbDwgFiler),
  /// which matches director slot 21, so a managed override reaches the native explicit entry when
  /// it calls base.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dwgInFieldsSwigExplicitOdDbSolidBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native status comes back as int and is cast to OdResult. An enum cast keeps the number
    // unchanged, so a code the enum does not name still reaches the caller as that integer rather
    // than throwing.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DWG write of the fields. Same pattern as dwgInFields with slot 22, but nothing is returned, so
  /// the pending-exception check is the only way a failure reaches the caller.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dwgOutFieldsSwigExplicitOdDbSolidBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF read of the fields using slot 23. The pairing of test array and director slot must match
  /// dxfInFields' parameter list (one OdDbDxfFiler), or the override test would look up the wrong
  /// signature.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dxfInFieldsSwigExplicitOdDbSolidBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF write of the fields using slot 24. It mirrors dwgOutFields, but takes an OdDbDxfFiler
  /// handle.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dxfOutFieldsSwigExplicitOdDbSolidBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual in this class, so managed subclasses can override it. The override test uses
  /// swigMethodTypes3, an empty parameter list. The native int result is cast to
  /// OdGiDrawable_DrawableType without a range check.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
    int ret = (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_drawableTypeSwigExplicitOdDbSolidBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_drawableType(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Always calls the native entry directly; there is no reflection test and no director slot.
  /// Native code calling this method therefore does not reach a managed override of
  /// SubSetAttributes. The traits object goes in as its raw handle and the uint flags come back
  /// unchanged.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer rather than a wrapper, so it can be used before any wrapper for
  /// that pointer exists. It returns whatever string the native getRealClassName entry gives, after
  /// the usual pending-exception check.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native factory for a new object and wraps it with the same (true, true) flags as
  /// cast. The result comes from GetRXObject, not from new OdDbSolidBackground, so the constructor
  /// above is reached only through that helper.
  /// </summary>
  public static OdDbSolidBackground createObject() {
    OdDbSolidBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbSolidBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per native virtual method a managed subclass may override, numbered 0 to 60.
  /// The number N links the delegate type, field swigDelegateN, array swigMethodTypesN and the Nth
  /// delegate argument of director_connect. Inserting or reordering any of them shifts every later
  /// index. Parameters are raw IntPtr for native objects, int stands in for enums and OdResult, and
  /// bool and uint pass through as they are.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSolidBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_1();
  public delegate void SwigDelegateOdDbSolidBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbSolidBackground_3();
  public delegate bool SwigDelegateOdDbSolidBackground_4();
  public delegate IntPtr SwigDelegateOdDbSolidBackground_5();
  public delegate void SwigDelegateOdDbSolidBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_7();
  public delegate uint SwigDelegateOdDbSolidBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbSolidBackground_9();
  public delegate void SwigDelegateOdDbSolidBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbSolidBackground_11(int mode);
  public delegate void SwigDelegateOdDbSolidBackground_12();
  public delegate int SwigDelegateOdDbSolidBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbSolidBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSolidBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbSolidBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbSolidBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbSolidBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbSolidBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSolidBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSolidBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSolidBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSolidBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSolidBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSolidBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbSolidBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbSolidBackground_27();
  /// <summary>
  /// MarshalAs LPWStr makes the runtime convert the native wide-character string into a .NET string
  /// when the callback is invoked. Delegates 56 and 58 take their field name the same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbSolidBackground_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbSolidBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbSolidBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbSolidBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbSolidBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbSolidBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSolidBackground_34();
  public delegate void SwigDelegateOdDbSolidBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbSolidBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbSolidBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbSolidBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbSolidBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbSolidBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbSolidBackground_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbSolidBackground_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbSolidBackground_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbSolidBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_55();
  public delegate IntPtr SwigDelegateOdDbSolidBackground_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbSolidBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbSolidBackground_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbSolidBackground_60(IntPtr pClsid);

  /// <summary>
  /// Each delegate handed to director_connect is stored here, so it stays reachable for as long as
  /// this wrapper does. If the garbage collector reclaimed a delegate while native code still held
  /// its function pointer, later callbacks would fail. Fields for methods the subclass does not
  /// override stay null.
  /// </summary>
  private SwigDelegateOdDbSolidBackground_0 swigDelegate0;
  private SwigDelegateOdDbSolidBackground_1 swigDelegate1;
  private SwigDelegateOdDbSolidBackground_2 swigDelegate2;
  private SwigDelegateOdDbSolidBackground_3 swigDelegate3;
  private SwigDelegateOdDbSolidBackground_4 swigDelegate4;
  private SwigDelegateOdDbSolidBackground_5 swigDelegate5;
  private SwigDelegateOdDbSolidBackground_6 swigDelegate6;
  private SwigDelegateOdDbSolidBackground_7 swigDelegate7;
  private SwigDelegateOdDbSolidBackground_8 swigDelegate8;
  private SwigDelegateOdDbSolidBackground_9 swigDelegate9;
  private SwigDelegateOdDbSolidBackground_10 swigDelegate10;
  private SwigDelegateOdDbSolidBackground_11 swigDelegate11;
  private SwigDelegateOdDbSolidBackground_12 swigDelegate12;
  private SwigDelegateOdDbSolidBackground_13 swigDelegate13;
  private SwigDelegateOdDbSolidBackground_14 swigDelegate14;
  private SwigDelegateOdDbSolidBackground_15 swigDelegate15;
  private SwigDelegateOdDbSolidBackground_16 swigDelegate16;
  private SwigDelegateOdDbSolidBackground_17 swigDelegate17;
  private SwigDelegateOdDbSolidBackground_18 swigDelegate18;
  private SwigDelegateOdDbSolidBackground_19 swigDelegate19;
  private SwigDelegateOdDbSolidBackground_20 swigDelegate20;
  private SwigDelegateOdDbSolidBackground_21 swigDelegate21;
  private SwigDelegateOdDbSolidBackground_22 swigDelegate22;
  private SwigDelegateOdDbSolidBackground_23 swigDelegate23;
  private SwigDelegateOdDbSolidBackground_24 swigDelegate24;
  private SwigDelegateOdDbSolidBackground_25 swigDelegate25;
  private SwigDelegateOdDbSolidBackground_26 swigDelegate26;
  private SwigDelegateOdDbSolidBackground_27 swigDelegate27;
  private SwigDelegateOdDbSolidBackground_28 swigDelegate28;
  private SwigDelegateOdDbSolidBackground_29 swigDelegate29;
  private SwigDelegateOdDbSolidBackground_30 swigDelegate30;
  private SwigDelegateOdDbSolidBackground_31 swigDelegate31;
  private SwigDelegateOdDbSolidBackground_32 swigDelegate32;
  private SwigDelegateOdDbSolidBackground_33 swigDelegate33;
  private SwigDelegateOdDbSolidBackground_34 swigDelegate34;
  private SwigDelegateOdDbSolidBackground_35 swigDelegate35;
  private SwigDelegateOdDbSolidBackground_36 swigDelegate36;
  private SwigDelegateOdDbSolidBackground_37 swigDelegate37;
  private SwigDelegateOdDbSolidBackground_38 swigDelegate38;
  private SwigDelegateOdDbSolidBackground_39 swigDelegate39;
  private SwigDelegateOdDbSolidBackground_40 swigDelegate40;
  private SwigDelegateOdDbSolidBackground_41 swigDelegate41;
  private SwigDelegateOdDbSolidBackground_42 swigDelegate42;
  private SwigDelegateOdDbSolidBackground_43 swigDelegate43;
  private SwigDelegateOdDbSolidBackground_44 swigDelegate44;
  private SwigDelegateOdDbSolidBackground_45 swigDelegate45;
  private SwigDelegateOdDbSolidBackground_46 swigDelegate46;
  private SwigDelegateOdDbSolidBackground_47 swigDelegate47;
  private SwigDelegateOdDbSolidBackground_48 swigDelegate48;
  private SwigDelegateOdDbSolidBackground_49 swigDelegate49;
  private SwigDelegateOdDbSolidBackground_50 swigDelegate50;
  private SwigDelegateOdDbSolidBackground_51 swigDelegate51;
  private SwigDelegateOdDbSolidBackground_52 swigDelegate52;
  private SwigDelegateOdDbSolidBackground_53 swigDelegate53;
  private SwigDelegateOdDbSolidBackground_54 swigDelegate54;
  private SwigDelegateOdDbSolidBackground_55 swigDelegate55;
  private SwigDelegateOdDbSolidBackground_56 swigDelegate56;
  private SwigDelegateOdDbSolidBackground_57 swigDelegate57;
  private SwigDelegateOdDbSolidBackground_58 swigDelegate58;
  private SwigDelegateOdDbSolidBackground_59 swigDelegate59;
  private SwigDelegateOdDbSolidBackground_60 swigDelegate60;

  /// <summary>
  /// Builds the callback table. For each index, a delegate is created only when
  /// SwigDerivedClassHasMethod finds an override declared below this class; then all 61 slots,
  /// nulls included, go to director_connect in index order. Example: a subclass overriding only isA
  /// and dwgOutFields gets swigDelegate1 and swigDelegate22 set, with the other 59 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    // The name passed in and the swigMethodTypes array must describe the same overload. Otherwise
    // the test answers for a different method than the handler it enables.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbSolidBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbSolidBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbSolidBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbSolidBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbSolidBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbSolidBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbSolidBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbSolidBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbSolidBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbSolidBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbSolidBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbSolidBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbSolidBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbSolidBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbSolidBackground_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads with three, two and one parameters. They occupy slots 15,
    // 16 and 17, are told apart by their Type[] arrays, and each has its own __SWIG_n handler.
    // erased, getObjectSaveVersion, decomposeForSave and removeField are split into separate slots
    // the same way.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbSolidBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbSolidBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbSolidBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbSolidBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbSolidBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbSolidBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbSolidBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbSolidBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbSolidBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbSolidBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbSolidBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbSolidBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbSolidBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbSolidBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbSolidBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbSolidBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbSolidBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbSolidBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbSolidBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbSolidBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbSolidBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbSolidBackground_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbSolidBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbSolidBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbSolidBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbSolidBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbSolidBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbSolidBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbSolidBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbSolidBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbSolidBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbSolidBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbSolidBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbSolidBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbSolidBackground_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbSolidBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbSolidBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbSolidBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbSolidBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbSolidBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbSolidBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbSolidBackground_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbSolidBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbSolidBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbSolidBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbSolidBackground_60(SwigDirectorMethodsubGetClassID);
    // The delegates are bound by position, so this argument list must follow the declaration order
    // exactly. A shifted argument would send a native callback to a handler with a different
    // signature.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSolidBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Reports whether the object's runtime type declares its own version of a method, using
  /// reflection on GetType(). The wrapper entries call this on every invocation, and the director
  /// setup calls it once per slot.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are searched, with the exact parameter types from
    // methodTypes. A ref or out parameter must therefore appear as a by-ref type in the array, as
    // in swigMethodTypes35 and 50 to 53.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // DeclaringType is the most derived class that declares the matched method. IsSubclassOf is
    // false for OdDbSolidBackground itself, so only a declaration further down counts. Example: on
    // a plain instance, isA's declaring type is OdDbSolidBackground, giving false. On class Custom
    // : OdDbSolidBackground that overrides isA, it is Custom, giving true. For copyFrom with no
    // override below, the declaring type is a base class, giving false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbSolidBackground));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this in place of its own queryX when a subclass overrides it. The incoming
  /// class pointer is wrapped with (false, false), the managed override is called, and the raw
  /// handle of the returned object goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Handlers that return a value through a bare expression, like this one, have no exception
  /// translation around the managed call, unlike the void handlers.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void handlers convert every managed exception into a native error. Exceptions of the OdError
  /// family, including OdEdEmptyInput and OdEdOtherInput, go to throw_native_OdError. Any other
  /// exception is passed as its ToString() text to throw_native_exception_string. Every void
  /// handler below follows this same shape.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int, the form the delegate returns to native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// A handler that returns a value and also needs exception translation wraps its body in an
  /// immediately invoked Func&lt;IntPtr&gt;. Each catch hands the error to the native helper and
  /// then rethrows, because every path of a value-returning lambda must return or throw for it to
  /// compile. setField and removeField__SWIG_1 use the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => { try { HandleRef h = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } )() ;
  }

  /// <summary>
  /// The node pointer is wrapped as OdGsCache before the override sees it. getCPtr on gsNode's
  /// result takes the reverse route.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped as OdGiViewportDraw, and the override's uint flags go
  /// back unchanged. subRegenSupportFlags below returns its uint the same way, without translation.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The owner id wrapper is built with true as its second argument. Most id-taking handlers
      // here (subSwapIdWith, the reactor pair, objectClosed, decomposeForSave) pass false; only
      // removeField__SWIG_0 passes true as well.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mode arrives as int and is cast to OdDb_OpenMode. The cast does not check the value against
  /// the enum's named members, so any int reaches the override. The override's result is returned
  /// as int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erasing is passed straight through, and the override's status is returned as int without
  /// translation.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The object receiving the hand-over arrives as a raw pointer and is wrapped as OdDbObject with
  /// (false, false) before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // The other id is wrapped with false, and both flags are forwarded unchanged to the
      // three-parameter overload.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero pointer becomes null rather than a wrapper around address zero, so an audit
      // override must accept a null OdDbAuditInfo. composeForLoad treats its audit pointer the
      // same way.
      audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbDxfFiler, and the override's status is cast to int. This
  /// value-returning handler has no exception translation, unlike dxfOut below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DWG read callback: the filer is wrapped and the status is returned as int. It is paired with
  /// the dwgInFields wrapper above, which picks the explicit native entry when this override
  /// exists.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// R12 DXF read callback on slot 25. It differs from dxfInFields only in which managed method it
  /// calls.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName has already been converted by the runtime. The override's OdResBuf result goes back
  /// as its raw handle through OdResBuf.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both pointers are wrapped before the call: the undo filer as OdDbDwgFiler and the class object
  /// as OdRxClass. The reflection signature in swigMethodTypes30 lists them in this order.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false. removePersistentReactor below does the same, and the two
  /// are told apart by name, since their Type[] arrays are identical.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments, so there is nothing to wrap; only the exception translation applies.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
 xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives as a packed block, because the managed override takes the mapping by ref and may
  /// replace it. The handler must then report the new pointer back to native code and free the
  /// block, whatever the outcome.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr idMapOriginalPtr;
    IntPtr idMapUpdatePtr;
    // Splits the block into the current mapping's pointer and a second pointer. That second
    // pointer is what director_callUpdateFunction is given if the mapping changes.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMapOriginalPtr, out idMapUpdatePtr);
    // The mapping wrapper uses the flags (false, true), unlike the (false, false) wrappers for the
    // other arguments here. Its pointer is kept in idMapOriginalPtr so it can be compared after
    // the call.
    OdDbIdMapping idMapOriginal = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMapOriginalPtr, false, true);
    try {
      // The id pair is wrapped with false, and the owner with (false, false). idMapOriginal is
      // passed by ref, so after this call it may refer to a different mapping object.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapOriginal);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs in finally, so the comparison, update and free also happen when the override threw
      // and the error was translated above.
      IntPtr idMapOriginalPtrAfter = OdDbIdMapping.getCPtr(idMapOriginal).Handle;
      // The update function is called only when the pointer changed. Example: the override leaves
      // idMap alone, so the after and before pointers are equal and no update is made; the
      // override assigns another mapping, so the new pointer is sent back through idMapUpdatePtr.
      if (idMapOriginalPtrAfter != idMapOriginalPtr) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(idMapUpdatePtr, idMapOriginalPtrAfter);
      // Frees the packed block in every case, after any update has used idMapUpdatePtr, so the
      // update must stay before this line.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and the new object are wrapped as OdDbObject before the override is told about
  /// the copy.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload with the erasing flag (slot 37); the one-argument overload below uses slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the closed object's id with false, like the other read-only id arguments.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrapping as copyFrom, on slot 49 instead of 2, so the two names get separate delegates
  /// even though they share a signature.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer as OdDbFiler, forwards pMaintVer to the override and returns its version enum
  /// as int. The sibling handler below calls the one-parameter overload.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion and replaceId is wrapped with false. The object the
  /// override returns goes back to native code as the raw handle from OdDbObject.getCPtr. Overload
  /// __SWIG_1 first converts format to OdDb_SaveType; swigMethodTypes52 and 53 tell the two apart
  /// by that leading parameter.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format becomes OdDb_SaveType and version becomes DwgVersion, both by unchecked enum cast. The
  /// audit pointer is turned into null when zero, as in the audit handler.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(eb);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's OdGiDrawable result. There is no translation, because
  /// this handler returns a value through a bare expression.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// The field name has already been converted by the runtime, and the field pointer is wrapped as
  /// OdDbField. The resulting object id goes back as its handle through the Func wrapper, so errors
  /// are translated before the rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(() => { try { HandleRef h = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } )() ;
  }

  /// <summary>
  /// Removing by id returns a status, cast to int. This handler builds its id wrapper with true,
  /// like setOwnerId. The string overload below returns an id instead, and swigMethodTypes57 and 58
  /// tell the two apart.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removing by name returns the removed field's id as a raw handle. It uses the Func wrapper
  /// because it returns a value and needs exception translation.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>(() => { try { HandleRef h = OdDbObjectId.getCPtr(removeField(fieldName)); return h.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eb) { TD_DbCoreIntegrated_Globals.throw_native_OdError(eb); throw eb; }catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; } } )() ;
  }

  /// <summary>
  /// The class pointer is wrapped as OdRxClass, and the class the override chooses to save as goes
  /// back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer reaches the override as a bare IntPtr without a wrapper, which is why
  /// swigMethodTypes60 lists typeof(IntPtr). The status is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Static parameter lists for the reflection test, shared by all instances and built once when
  /// the type is initialised. Entry N must match the parameters of the managed method behind
  /// director slot N. An empty array matches a parameterless overload, as with isA in slot 1.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType stands for the ref OdDbIdMapping parameter of appendToOwner. Without it,
  /// GetMethod would look for a by-value overload and not match the managed method.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The MaintReleaseVer parameter is listed as a by-ref type, so the test matches the overload
  /// with an out or ref MaintReleaseVer parameter, not a by-value one.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches decomposeForSave's out exchangeXData. Entry 53 adds
  /// OdDb_SaveType in front of the same list to select the other overload.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// typeof(IntPtr) matches subGetClassID because that handler forwards the class-id pointer
  /// without wrapping it.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };

  private object locker = new object();

}

}
