/*
 * Wraps a native MText annotation-scale context record in a managed class. Each getter and setter
 * forwards the stored native pointer to a TD_DbCoreIntegrated_GlobalsPINVOKE entry point, then
 * throws any error the native side left pending. Virtual members such as isA, queryX, copyFrom,
 * dxfInFields and dxfOutFields choose between two native entry points. The choice depends on a
 * reflection test of whether a managed subclass declares its own override. The private
 * SwigDirectorMethod adapters run the other way: they turn raw native pointers into wrappers, call
 * the overridable managed method and pass results or errors back, and SwigDirectorConnect
 * registers them as delegates selected by that same reflection test.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed counterpart of the native object. swigCPtr keeps this class's own native pointer, while
/// the base class receives an upcast pointer in the constructor, so the two fields can hold
/// different addresses for the same object.
/// </summary>
public class OdDbMTextObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Native pointer to the object as this class's type. Every forwarding method passes it as the
  /// first argument. Dispose replaces it with a zero handle, after which getCPtr returns zero and
  /// forwarding calls pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates 0 to 67 line up by index with swigMethodTypes0 to 67 and with the checks in
  /// SwigDirectorConnect. They live in fields rather than locals because native code keeps only the
  /// function pointers made from them, and a delegate with no managed reference can be collected
  /// while native code still calls it. A slot stays null unless a subclass overrides the matching
  /// method.
  /// </summary>
  private SwigDelegateOdDbMTextObjectContextData_0 swigDelegate0;
  private SwigDelegateOdDbMTextObjectContextData_1 swigDelegate1;
  private SwigDelegateOdDbMTextObjectContextData_2 swigDelegate2;
  private SwigDelegateOdDbMTextObjectContextData_3 swigDelegate3;
  private SwigDelegateOdDbMTextObjectContextData_4 swigDelegate4;
  private SwigDelegateOdDbMTextObjectContextData_5 swigDelegate5;
  private SwigDelegateOdDbMTextObjectContextData_6 swigDelegate6;
  private SwigDelegateOdDbMTextObjectContextData_7 swigDelegate7;
  private SwigDelegateOdDbMTextObjectContextData_8 swigDelegate8;
  private SwigDelegateOdDbMTextObjectContextData_9 swigDelegate9;
  private SwigDelegateOdDbMTextObjectContextData_10 swigDelegate10;
  private SwigDelegateOdDbMTextObjectContextData_11 swigDelegate11;
  private SwigDelegateOdDbMTextObjectContextData_12 swigDelegate12;
  private SwigDelegateOdDbMTextObjectContextData_13 swigDelegate13;
  private SwigDelegateOdDbMTextObjectContextData_14 swigDelegate14;
  private SwigDelegateOdDbMTextObjectContextData_15 swigDelegate15;
  private SwigDelegateOdDbMTextObjectContextData_16 swigDelegate16;
  private SwigDelegateOdDbMTextObjectContextData_17 swigDelegate17;
  private SwigDelegateOdDbMTextObjectContextData_18 swigDelegate18;
  private SwigDelegateOdDbMTextObjectContextData_19 swigDelegate19;
  private SwigDelegateOdDbMTextObjectContextData_20 swigDelegate20;
  private SwigDelegateOdDbMTextObjectContextData_21 swigDelegate21;
  private SwigDelegateOdDbMTextObjectContextData_22 swigDelegate22;
  private SwigDelegateOdDbMTextObjectContextData_23 swigDelegate23;
  private SwigDelegateOdDbMTextObjectContextData_24 swigDelegate24;
  private SwigDelegateOdDbMTextObjectContextData_25 swigDelegate25;
  private SwigDelegateOdDbMTextObjectContextData_26 swigDelegate26;
  private SwigDelegateOdDbMTextObjectContextData_27 swigDelegate27;
  private SwigDelegateOdDbMTextObjectContextData_28 swigDelegate28;
  private SwigDelegateOdDbMTextObjectContextData_29 swigDelegate29;
  private SwigDelegateOdDbMTextObjectContextData_30 swigDelegate30;
  private SwigDelegateOdDbMTextObjectContextData_31 swigDelegate31;
  private SwigDelegateOdDbMTextObjectContextData_32 swigDelegate32;
  private SwigDelegateOdDbMTextObjectContextData_33 swigDelegate33;
  private SwigDelegateOdDbMTextObjectContextData_34 swigDelegate34;
  private SwigDelegateOdDbMTextObjectContextData_35 swigDelegate35;
  private SwigDelegateOdDbMTextObjectContextData_36 swigDelegate36;
  private SwigDelegateOdDbMTextObjectContextData_37 swigDelegate37;
  private SwigDelegateOdDbMTextObjectContextData_38 swigDelegate38;
  private SwigDelegateOdDbMTextObjectContextData_39 swigDelegate39;
  private SwigDelegateOdDbMTextObjectContextData_40 swigDelegate40;
  private SwigDelegateOdDbMTextObjectContextData_41 swigDelegate41;
  private SwigDelegateOdDbMTextObjectContextData_42 swigDelegate42;
  private SwigDelegateOdDbMTextObjectContextData_43 swigDelegate43;
  private SwigDelegateOdDbMTextObjectContextData_44 swigDelegate44;
  private SwigDelegateOdDbMTextObjectContextData_45 swigDelegate45;
  private SwigDelegateOdDbMTextObjectContextData_46 swigDelegate46;
  private SwigDelegateOdDbMTextObjectContextData_47 swigDelegate47;
  private SwigDelegateOdDbMTextObjectContextData_48 swigDelegate48;
  private SwigDelegateOdDbMTextObjectContextData_49 swigDelegate49;
  private SwigDelegateOdDbMTextObjectContextData_50 swigDelegate50;
  private SwigDelegateOdDbMTextObjectContextData_51 swigDelegate51;
  private SwigDelegateOdDbMTextObjectContextData_52 swigDelegate52;
  private SwigDelegateOdDbMTextObjectContextData_53 swigDelegate53;
  private SwigDelegateOdDbMTextObjectContextData_54 swigDelegate54;
  private SwigDelegateOdDbMTextObjectContextData_55 swigDelegate55;
  private SwigDelegateOdDbMTextObjectContextData_56 swigDelegate56;
  private SwigDelegateOdDbMTextObjectContextData_57 swigDelegate57;
  private SwigDelegateOdDbMTextObjectContextData_58 swigDelegate58;
  private SwigDelegateOdDbMTextObjectContextData_59 swigDelegate59;
  private SwigDelegateOdDbMTextObjectContextData_60 swigDelegate60;
  private SwigDelegateOdDbMTextObjectContextData_61 swigDelegate61;
  private SwigDelegateOdDbMTextObjectContextData_62 swigDelegate62;
  private SwigDelegateOdDbMTextObjectContextData_63 swigDelegate63;
  private SwigDelegateOdDbMTextObjectContextData_64 swigDelegate64;
  private SwigDelegateOdDbMTextObjectContextData_65 swigDelegate65;
  private SwigDelegateOdDbMTextObjectContextData_66 swigDelegate66;
  private SwigDelegateOdDbMTextObjectContextData_67 swigDelegate67;
  private object locker = new object();

  /// <summary>
  /// Native-facing callback signatures: object arguments and results travel as IntPtr, enums as
  /// int, and flags and numbers as their plain types. Each delegate matches the private adapter
  /// that SwigDirectorConnect binds to the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_1();
  public delegate void SwigDelegateOdDbMTextObjectContextData_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbMTextObjectContextData_3();
  public delegate bool SwigDelegateOdDbMTextObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_5();
  public delegate void SwigDelegateOdDbMTextObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_7();
  public delegate uint SwigDelegateOdDbMTextObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbMTextObjectContextData_9();
  public delegate void SwigDelegateOdDbMTextObjectContextData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbMTextObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbMTextObjectContextData_12();
  public delegate int SwigDelegateOdDbMTextObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbMTextObjectContextData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbMTextObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbMTextObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbMTextObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbMTextObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMTextObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMTextObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMTextObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMTextObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMTextObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMTextObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMTextObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMTextObjectContextData_27();
  /// <summary>
  /// The LPWStr attribute makes the marshaller turn the incoming wide-character native string into
  /// a managed string before the xData adapter sees it. Delegates 56 and 58 handle field names the
  /// same way.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbMTextObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbMTextObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbMTextObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbMTextObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbMTextObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMTextObjectContextData_34();
  public delegate void SwigDelegateOdDbMTextObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbMTextObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbMTextObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMTextObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbMTextObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbMTextObjectContextData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbMTextObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbMTextObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbMTextObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_55();
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbMTextObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbMTextObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbMTextObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbMTextObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbMTextObjectContextData_63();
  public delegate bool SwigDelegateOdDbMTextObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbMTextObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbMTextObjectContextData_66();
  public delegate int SwigDelegateOdDbMTextObjectContextData_67(double arg0);

  /// <summary>
  /// cPtr is upcast on the native side before it reaches the base constructor, because a base-class
  /// pointer in native code can differ in address from the derived one. This wrapper keeps the
  /// unadjusted pointer for its own calls. cMemoryOwn tells Dispose whether this wrapper is
  /// responsible for deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMTextObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper can be passed to native code: null maps to a zero handle instead
  /// of throwing, and any other instance yields its stored handle. A disposed instance also yields
  /// a zero handle, because Dispose reset swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMTextObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance, so two threads disposing at the same time cannot both reach the delete.
  /// base.Dispose runs on every call, including later ones where the handle is already zero and
  /// nothing else happens.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_OdDbMTextObjectContextData runs, so a repeated or
        // reentrant call finds swigCMemOwn false and deletes nothing. A wrapper that never owned
        // the object skips the delete and only forgets its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMTextObjectContextData(swigCPtr);
        }
        // Zeroing the handle after any release makes later getCPtr calls return a zero handle
        // instead of the address of a deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for a checked conversion of pObj and wraps whatever pointer comes back. A
  /// null pObj is sent as OdRxObject.getCPtr's handle for null. As in every forwarding call here,
  /// an error raised natively is recorded during the call and thrown afterwards from
  /// SWIGPendingException, and ret is then discarded.
  /// </summary>
  public static OdDbMTextObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbMTextObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed to get the native class descriptor. GetRXObject receives
  /// false as its first flag here, as in isA and queryX. cast, createObject and
  /// getMTextAnnoScaleDefaultContextData pass true instead.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_desc(), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reflection picks the entry point on every call. A subclass that declares its own parameterless
  /// isA gets the SwigExplicit variant; otherwise the plain native isA is used. Example: on a
  /// direct OdDbMTextObjectContextData instance, GetMethod finds isA declared on this class,
  /// IsSubclassOf returns false, and the plain call is made.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_isASwigExplicitOdDbMTextObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_isA(swigCPtr))), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, tested against swigMethodTypes0. Only an override taking exactly one
  /// OdRxClass switches the path, so an overload with other parameters does not count.
  /// protocolClass is converted through OdRxClass.getCPtr before either call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_queryXSwigExplicitOdDbMTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)))), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdGePoint3d wrapper around the pointer native code returns, so each call produces
  /// a distinct managed object. The location is changed only through setLocation, which sends a
  /// point's handle back to native code.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d location() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_location(swigCPtr), true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_direction(swigCPtr), true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// direction and normal both come back as new OdGeVector3d wrappers built the same way as
  /// location's point, and they have matching setDirection and setNormal setters.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_normal(swigCPtr), true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The actual and defined sizes are four separate native values, each with its own getter and
  /// setter. Nothing in this class keeps actual and defined values in step with one another.
  /// </summary>
  public double actualHeight() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_actualHeight(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double actualWidth() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_actualWidth(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definedHeight() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_definedHeight(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definedWidth() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_definedWidth(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code returns a plain int, and the C# cast to the enum performs no validation. A number
  /// with no named member still comes through as an OdDbMText_AttachmentPoint value.
  /// horizontalMode, verticalMode and columnType behave the same way with their own enums.
  /// </summary>
  public OdDbMText_AttachmentPoint attachment() {
    OdDbMText_AttachmentPoint ret = (OdDbMText_AttachmentPoint)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_attachment(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode horizontalMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode ret = (QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_horizontalMode(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextVertMode verticalMode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextVertMode ret = (QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextVertMode)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_verticalMode(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbMText_ColumnType columnType() {
    OdDbMText_ColumnType ret = (OdDbMText_ColumnType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnType(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Column settings are read one value per call. columnCount returns the native int unchanged,
  /// with no clamping or defaulting in this wrapper.
  /// </summary>
  public int columnCount() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnCount(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double columnGutter() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnGutter(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is a column index passed to native code as given. This wrapper does no range check
  /// against columnCount, so a negative or too-large index goes to the native side unchanged.
  /// </summary>
  public double columnHeight(int arg0) {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnHeight(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double columnWidth() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnWidth(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool columnAutoHeight() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnAutoHeight(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool columnFlowReversed() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_columnFlowReversed(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters send the argument's native handle and keep no reference to the argument object
  /// themselves. The pending-exception check after each setter is the only way a native failure
  /// becomes visible, since there is no return value.
  /// </summary>
  public void setLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg0));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(arg0));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActualHeight(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setActualHeight(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setActualWidth(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setActualWidth(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefinedHeight(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setDefinedHeight(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefinedWidth(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setDefinedWidth(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enum setters send the value as an int through an unchecked cast, so an enum value outside the
  /// named members reaches native code as its plain number.
  /// </summary>
  public void setAttachment(OdDbMText_AttachmentPoint arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setAttachment(swigCPtr, (int)arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHorizontalMode(QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextHorzMode arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setHorizontalMode(swigCPtr, (int)arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVerticalMode(QUALENIX.Kernel.TD_RootIntegrated.OdDb_TextVertMode arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setVerticalMode(swigCPtr, (int)arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnType(OdDbMText_ColumnType arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnType(swigCPtr, (int)arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is sent as an int with no check here, so zero or a negative count goes straight to
  /// native code.
  /// </summary>
  public void setColumnCount(int arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnCount(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnAutoHeight(bool arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnAutoHeight(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnFlowReversed(bool arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnFlowReversed(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnGutter(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnGutter(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index first, height second. For example, setColumnHeight(1, 2.5) sends index 1 and height 2.5.
  /// As with columnHeight, the index is not checked against columnCount.
  /// </summary>
  public void setColumnHeight(int arg0, double arg1) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnHeight(swigCPtr, arg0, arg1);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnWidth(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_setColumnWidth(swigCPtr, arg0);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup keyed by an OdDbMText. The mtext is converted with OdDbMText.getCPtr, and the
  /// returned pointer is wrapped through GetRXObject with true as its first flag, as in cast and
  /// createObject.
  /// </summary>
  public static OdDbMTextObjectContextData getMTextAnnoScaleDefaultContextData(OdDbMText arg0) {
    OdDbMTextObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_getMTextAnnoScaleDefaultContextData(OdDbMText.getCPtr(arg0)), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tested against swigMethodTypes2, so only a subclass override taking exactly one OdRxObject
  /// switches to the SwigExplicit entry point. There is no result, but the pending-exception check
  /// still follows whichever native call was made.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_copyFromSwigExplicitOdDbMTextObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatched by reflection against swigMethodTypes23, like copyFrom. The native status comes
  /// back as an int and is cast to OdResult without checking that it names a member.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_dxfInFieldsSwigExplicitOdDbMTextObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Counterpart of dxfInFields, tested against swigMethodTypes24. The filer wrapper's handle is
  /// passed to whichever entry point is chosen, and there is no status to return.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_dxfOutFieldsSwigExplicitOdDbMTextObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so a native object can be queried before any
  /// wrapper exists for it. Being protected and static, it is reachable from this class and its
  /// subclasses without an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_getRealClassName(ptr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object and wraps it. A failure recorded natively is thrown from
  /// SWIGPendingException instead of returning the wrapper.
  /// </summary>
  public static OdDbMTextObjectContextData createObject() {
    OdDbMTextObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMTextObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_createObject(), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for the members a subclass overrides and leaves the other slots null,
  /// so only overridden members get a non-null callback. It then registers all 68 slots in one
  /// director_connect call in index order. Each check is a separate reflection lookup, 68 per call
  /// of this method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbMTextObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbMTextObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbMTextObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbMTextObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbMTextObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbMTextObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbMTextObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbMTextObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbMTextObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbMTextObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbMTextObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbMTextObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbMTextObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbMTextObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbMTextObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith appears three times, with 3, 2 and 1 parameters. swigMethodTypes15 to 17 tell
    // these overloads apart, so overriding only the one-parameter form fills slot 17 and leaves 15
    // and 16 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbMTextObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbMTextObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbMTextObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbMTextObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbMTextObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbMTextObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbMTextObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbMTextObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbMTextObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbMTextObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbMTextObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbMTextObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbMTextObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbMTextObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbMTextObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbMTextObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbMTextObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbMTextObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbMTextObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbMTextObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbMTextObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbMTextObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads: slot 37 takes an object and a bool, and slot 38 takes the object
    // alone. The parameter lists in swigMethodTypes37 and 38 decide which slot an override fills.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbMTextObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbMTextObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbMTextObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbMTextObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbMTextObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbMTextObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbMTextObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbMTextObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbMTextObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbMTextObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbMTextObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbMTextObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbMTextObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion is split the same way. Slot 50 matches an override with a filer and a
    // by-ref MaintReleaseVer, and slot 51 matches one with the filer only.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbMTextObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbMTextObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave slot 52 matches the three-parameter form, and slot 53 matches the form that
    // also starts with an OdDb_SaveType.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbMTextObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbMTextObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbMTextObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbMTextObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbMTextObjectContextData_56(SwigDirectorMethodsetField);
    // removeField slot 57 matches the override taking an OdDbObjectId, and slot 58 matches the one
    // taking a string name. Overriding one leaves the other null.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbMTextObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbMTextObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbMTextObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbMTextObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbMTextObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbMTextObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbMTextObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbMTextObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbMTextObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbMTextObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbMTextObjectContextData_67(SwigDirectorMethodgetScale);
    // The argument order must match the native slot order exactly, because native code sees only
    // positions. Null entries are passed for members that the subclass leaves alone.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMTextObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
  }

  /// <summary>
  /// Looks up the instance method with exactly methodTypes on the runtime type, public or not, and
  /// returns true only when its declaring type is a strict subclass. IsSubclassOf returns false for
  /// this class itself. Example: for class Foo overriding isA, GetMethod returns Foo.isA and Foo is
  /// a subclass, so the result is true. For a plain instance it returns this class's isA, so the
  /// result is false. An override on any intermediate subclass also counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbMTextObjectContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer without ownership and calls the possibly overridden queryX.
  /// It then hands back the raw handle of the resulting object for native code to use.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor that the managed isA, or a subclass override of it,
  /// produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are caught here instead of escaping into the native caller. The three Od
  /// error types go to throw_native_OdError with the exception object itself; anything else goes to
  /// throw_native_exception_string as its ToString() text only. The specific catches come before
  /// System.Exception, so an Od error is never reduced to text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The overridable result is cast to int, the form the native delegate expects. There is no try
  /// block, unlike the void adapters.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// The body is wrapped in an immediately invoked Func so that each catch can end in throw ex. A
  /// body that returns a value must return or throw on every path, and the rethrow meets that rule
  /// after the error has been handed to native code. setField and removeField by name use the same
  /// shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(()=>{try{var cptr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());return cptr.Handle;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(System.Exception ex) {TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());throw ex;}}).Invoke();
  }

  /// <summary>
  /// The cache pointer is wrapped without ownership before the possibly overridden setGsNode is
  /// called. Errors are handed to native code through the same catch chain as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Calls the managed gsNode, which may be overridden, and returns the raw handle of whatever
  /// cache object it gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsCache result = gsNode();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(result).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the managed call. The uint flags go back unchanged,
  /// since the delegate also returns uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// No conversion is needed: the uint from the managed subRegenSupportFlags matches the delegate's
  /// return type.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id arrives as a raw pointer and is wrapped as a new OdDbObjectId before the managed
  /// setOwnerId runs. Errors take the same catch route as the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The mode int from native code is cast to OdDb_OpenMode, and the result is cast back to int.
  /// Neither cast checks that the value names an enum member.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// subClose has no arguments. Its only work besides the call is turning a thrown managed error
  /// into a native one.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes straight through, and the managed result is cast to int for the native
  /// delegate.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The object receiving the hand-over is wrapped without ownership, so disposing that wrapper
  /// inside an override leaves the native object's lifetime to its existing owner.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the three-parameter overload bound to slot 15. The xdata and extension-dictionary
  /// flags go straight through to the managed subSwapIdWith.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the two-parameter overload in slot 16. It passes only the xdata flag, so the managed
  /// two-argument subSwapIdWith is what runs.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the one-parameter overload in slot 17. Only the other object's id is wrapped and
  /// passed to the managed subSwapIdWith.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes null rather than a wrapper around address zero, so an override must
  /// accept null. Otherwise, a non-owning OdDbAuditInfo wrapper is built.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Reads fields through a DXF filer wrapper. The managed status result is cast to int, and this
  /// adapter has no catch chain.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The DXF writing callback wraps the filer and uses the shared catch chain, so an exception
  /// during output is reported to native code instead of propagating.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same pattern for DWG input: the filer is wrapped as OdDbDwgFiler, and the managed status is
  /// cast to int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DWG output goes through the shared catch chain, like dxfOut.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This adapter backs the delegate in slot 23, which is registered only when a subclass overrides
  /// dxfInFields. It wraps the filer and casts the status to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// This is the slot 24 counterpart for writing fields. It calls the managed dxfOutFields, which a
  /// subclass has overridden when this delegate is registered.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The R12 variants read and write through the same OdDbDxfFiler type. Only the member name in
  /// swigMethodTypes25 and 26 lookups separates them from the plain DXF field methods.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The managed merge-style value is cast to int for the native delegate.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName has already been converted to a managed string by LPWStr marshalling. The resulting
  /// buffer's raw handle is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    OdResBuf result = xData(regappName);
    return OdResBuf.getCPtr(result).Handle;
  }

  /// <summary>
  /// The result buffer pointer is wrapped without ownership before setXData runs, so the override
  /// works on the native buffer through a borrowed wrapper.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Both the undo filer and the class pointer are wrapped, in the same order as swigMethodTypes30,
  /// before applyPartialUndo runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Adding and removing persistent reactors each wrap the incoming id before calling the managed
  /// method. The managed method is the override whenever this delegate was registered.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the removal counterpart of addPersistentReactor, with the same id wrapping and the
  /// same catch chain.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as an OdDbObject for recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// xmitPropagateModify takes no arguments. The try block exists only to turn managed errors into
  /// native ones.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// idMap is not a plain object pointer: director_UnpackData splits it into the mapping pointer
  /// and an update callback. The mapping is wrapped and passed to appendToOwner by ref, so an
  /// override may replace it with a different mapping object.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr ptr;
    IntPtr swigDelFn;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out ptr, out swigDelFn);
    var idMapTmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(ptr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMapTmp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
    finally{
      // This runs even when an error was handed to native code. If the override put a different
      // mapping into idMapTmp, its handle differs from ptr and is sent through the update
      // callback; an unchanged mapping skips that call.
      IntPtr cPtrTmp = OdDbIdMapping.getCPtr(idMapTmp).Handle;
      if (ptr != cPtrTmp) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(swigDelFn, cPtrTmp);
      }
      // The packed data from director_UnpackData is always freed here, whether or not the mapping
      // changed.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source and the new copy are wrapped without ownership, in the order copied declares
  /// them in swigMethodTypes36.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the two-argument erased overload in slot 37. The erasing flag is passed along with the
  /// wrapped object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// This is the one-argument erased overload in slot 38. It calls the managed erased with the
  /// object alone.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Each of the notification adapters from goodbye to reappended wraps a single object pointer and
  /// calls the matching managed method. They report errors through the shared catch chain.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// modified and modifiedXData differ only in which managed notification they call. Each has its
  /// own slot, 41 and 44.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The first argument is the notifying object and the second is its sub-object, matching
  /// swigMethodTypes42.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// objectClosed receives an id instead of an object pointer, so the pointer is wrapped as an
  /// OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// modifiedGraphics wraps the object pointer like the other single-object notifications. It is
  /// registered through slot 48.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The source pointer is wrapped as a generic OdRxObject, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbFiler before the two-argument getObjectSaveVersion is
  /// called. The version result goes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// This is the one-argument overload; the version enum result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion without validation, and replaceId is wrapped as an OdDbObjectId. The
  /// handle of the object returned by decomposeForSave goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    OdDbObject result = decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
    return OdDbObject.getCPtr(result).Handle;
  }

  /// <summary>
  /// This overload also receives a save format, which is cast to OdDb_SaveType before the same
  /// conversions as the three-argument form.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    OdDbObject result = decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData);
    return OdDbObject.getCPtr(result).Handle;
  }

  /// <summary>
  /// format and version are cast to their enums without checks, and a zero audit pointer becomes
  /// null, exactly as in the audit adapter.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable from the managed drawable method.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable result = drawable();
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(result).Handle;
  }

  /// <summary>
  /// The field name arrives already marshalled. The field pointer is wrapped as OdDbField, and the
  /// id that setField returns is sent back as its raw handle inside the same Func-and-rethrow shape
  /// as id.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(()=>{try{var cptr = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));return cptr.Handle;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(System.Exception ex) {TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());throw ex;}}).Invoke();
  }

  /// <summary>
  /// The field id is wrapped, and removeField's status result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// This is the by-name overload. It returns the removed field's id handle instead of a status, so
  /// it uses the Func-and-rethrow shape.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>(()=>{try{var cptr = OdDbObjectId.getCPtr(removeField(fieldName));return cptr.Handle;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);throw ex;}catch(System.Exception ex) {TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());throw ex;}}).Invoke();
  }

  /// <summary>
  /// The class pointer is wrapped for saveAsClass, and the returned descriptor goes back as its
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass result = saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(result).Handle;
  }

  /// <summary>
  /// pClsid is passed through as a raw IntPtr with no wrapper, matching swigMethodTypes60, so an
  /// override works with the pointer itself.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The context-data reading adapter wraps the filer as OdDbDwgFiler and casts the status result
  /// to int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// This is the writing counterpart of dwgInContextData. It wraps the same filer type and uses the
  /// catch chain instead of returning a status.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
      dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the OdDbObjectContext that the managed context method gives.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    OdDbObjectContext result = context();
    return OdDbObjectContext.getCPtr(result).Handle;
  }

  /// <summary>
  /// The context pointer is wrapped for the comparison, and the bool result passes straight back.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// setContext wraps the incoming context. setContextToNull takes no argument, and both report
  /// errors through the catch chain.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
      setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// These are the exact parameter lists that GetMethod uses, one array per delegate index. An
  /// empty array matches only a parameterless method. Any change to an overridable signature must
  /// be mirrored here, or the lookup no longer matches it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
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
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType is needed because appendToOwner takes OdDbIdMapping by ref, and reflection
  /// treats ref T and T as different parameter types.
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
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// out parameters are by-ref types to reflection as well, so MaintReleaseVer here, the bool in
  /// arrays 52 and 53, and the double in array 67 all use MakeByRefType.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// This list holds a raw IntPtr rather than a wrapper type, so only an override declared with an
  /// IntPtr parameter counts as overriding subGetClassID.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[]{  };
  private static Type[] swigMethodTypes64 = new Type[]{ typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[]{ typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[]{  };
  private static Type[] swigMethodTypes67 = new Type[]{ typeof(double).MakeByRefType() };

}
}
