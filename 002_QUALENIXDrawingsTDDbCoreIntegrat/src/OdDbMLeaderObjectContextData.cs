/*
 * Wraps a native multileader context-data object so managed code can create, cast, serialize and
 * release it, and lets a managed subclass override its virtual methods. Calls made from managed
 * code go to static native entry points: the explicit base entry is chosen when the runtime type
 * overrides the method, and every call ends by rethrowing any exception the native side recorded.
 * Calls made from native code arrive through the delegates built in SwigDirectorConnect. Those
 * delegates wrap raw pointers, run the managed override and turn managed exceptions into native
 * errors. One reflection check, SwigDerivedClassHasMethod, fed by the static parameter-type
 * arrays, decides both the entry used and which delegates get registered.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sits on top of OdDbAnnotScaleObjectContextData and keeps its own copy of the native pointer,
/// because the base class holds the upcast form of the same address. A managed subclass of this
/// class can override the virtual methods below and have native code call them.
/// </summary>
public class OdDbMLeaderObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Native pointer in this class's own type, as received by the constructor. HandleRef keeps this
  /// wrapper reachable until a P/Invoke call that takes it has returned. It becomes IntPtr.Zero
  /// after Dispose, and getCPtr then hands that zero to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer after OdDbMLeaderObjectContextData_SWIGUpcast, because
  /// base-class entry points expect a base-typed pointer and a native upcast may shift the address.
  /// This class keeps the unconverted pointer for its own entry points. cMemoryOwn decides whether
  /// Dispose deletes the native object or only forgets it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMLeaderObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    // Must be set before any method of this class runs, since every native call below passes
    // swigCPtr as the object to act on.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also accepts null: a null wrapper becomes a HandleRef with IntPtr.Zero, and
  /// native code receives a null pointer instead of the call failing with a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMLeaderObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. The lock serializes concurrent Dispose calls on the
  /// same wrapper. A second call finds the handle already zero, skips the delete and only reaches
  /// base.Dispose. A wrapper made with cMemoryOwn false never deletes; it just drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. If the native delete fails part-way,
          // a later Dispose then cannot try to delete the same object again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbMLeaderObjectContextData(swigCPtr);
        }
        // Cleared for owning and non-owning wrappers alike, so getCPtr on a disposed wrapper
        // yields a zero handle rather than a dangling address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeated ones, so the base class can release its own upcast
      // handle after this class has finished with the derived pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to reinterpret pObj as this class and wraps the resulting pointer in an
  /// OdDbMLeaderObjectContextData. It passes true as the first flag to GetRXObject, as createObject
  /// does, where desc, isA and queryX pass false. The new modifier hides the inherited cast, so the
  /// call resolves by the static type it is written against.
  /// </summary>
  public static new OdDbMLeaderObjectContextData cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbMLeaderObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMLeaderObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // A failure inside the native call is stored as a pending exception rather than returned. This
    // check retrieves and throws it before ret is handed back, so a caller never receives a result
    // from a failed call. The same check follows every native call in this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance: it returns the class descriptor the native runtime keeps for
  /// this class, wrapped as an OdRxClass. isA on an instance can return a different descriptor when
  /// the object is really of a derived class.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the ...SwigExplicit... entry is used. That entry runs the
  /// native class's own isA without virtual dispatch, so a subclass that calls base.isA() does not
  /// bounce through the native virtual table back into its own override and recurse without end.
  /// For a plain instance the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_isASwigExplicitOdDbMLeaderObjectContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass, choosing the entry by the same
  /// override test as isA. Both the argument and the result cross as raw pointers; the result is
  /// wrapped with the first flag false, as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_queryXSwigExplicitOdDbMLeaderObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies state from arg0 into this native object, with no result to return. The
  /// pending-exception check below is the only way a copy failure in native code reaches the
  /// caller.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject arg0) {
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_copyFromSwigExplicitOdDbMLeaderObjectContextData(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's DXF fields from pFiler. The native status comes back as a plain int and is
  /// cast to OdResult. Because of that cast, an unknown native code still produces an enum value
  /// instead of failing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_dxfInFieldsSwigExplicitOdDbMLeaderObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes this object's DXF fields to pFiler, the counterpart of dxfInFields. It uses the
  /// explicit entry when overridden, so an override can call base.dxfOutFields to write the
  /// inherited fields before adding its own.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_dxfOutFieldsSwigExplicitOdDbMLeaderObjectContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer instead of a wrapper, so it can name the native class of an object
  /// before any managed wrapper for it exists. It is static and marked new, so it hides the base
  /// version instead of overriding it.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the native side construct a new instance and wraps it with the first flag true, the same
  /// flag value cast uses. The new modifier hides the base class's createObject, so the object's
  /// type follows the class named in the call.
  /// </summary>
  public static new OdDbMLeaderObjectContextData createObject() {
    OdDbMLeaderObjectContextData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbMLeaderObjectContextData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature, with wrapper arguments reduced to
  /// IntPtr, enums to int and strings to marshalled text. The number N ties together the delegate
  /// type, the swigDelegateN field, the swigMethodTypesN array and the position in the
  /// director_connect call; all four must change together.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_1();
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_2(IntPtr arg0);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_3();
  public delegate bool SwigDelegateOdDbMLeaderObjectContextData_4();
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_5();
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_7();
  public delegate uint SwigDelegateOdDbMLeaderObjectContextData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbMLeaderObjectContextData_9();
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_10(IntPtr ownerId);
  /// <summary>
  /// The open mode crosses as a plain int. SwigDirectorMethodsubOpen casts it to OdDb_OpenMode
  /// before calling the managed method.
  /// </summary>
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_11(int mode);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_12();
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_14(IntPtr pNewObject);
  /// <summary>
  /// These three delegates serve the three subSwapIdWith overloads. Each native overload is a
  /// separate callback slot, and the parameter count distinguishes them.
  /// </summary>
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_27();
  /// <summary>
  /// The registered-application name arrives as a null-terminated UTF-16 string, which LPWStr
  /// converts into a managed string for the call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_34();
  /// <summary>
  /// idMap is not a plain object pointer. SwigDirectorMethodappendToOwner unpacks it into the
  /// current mapping and a location for a replacement, so the override's ref parameter can be
  /// written back.
  /// </summary>
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_55();
  /// <summary>
  /// The field name is marshalled like regappName above, while the field object itself stays a raw
  /// pointer until SwigDirectorMethodsetField wraps it.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_60(IntPtr pClsid);
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_61(IntPtr arg0);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_62(IntPtr arg0);
  public delegate IntPtr SwigDelegateOdDbMLeaderObjectContextData_63();
  public delegate bool SwigDelegateOdDbMLeaderObjectContextData_64(IntPtr arg0);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_65(IntPtr arg0);
  public delegate void SwigDelegateOdDbMLeaderObjectContextData_66();
  public delegate int SwigDelegateOdDbMLeaderObjectContextData_67(double arg0);

  /// <summary>
  /// Holding the delegates in instance fields keeps them reachable for as long as this wrapper
  /// lives. That matters because native code keeps only the function pointers made from them. A
  /// field stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateOdDbMLeaderObjectContextData_0 swigDelegate0;
  private SwigDelegateOdDbMLeaderObjectContextData_1 swigDelegate1;
  private SwigDelegateOdDbMLeaderObjectContextData_2 swigDelegate2;
  private SwigDelegateOdDbMLeaderObjectContextData_3 swigDelegate3;
  private SwigDelegateOdDbMLeaderObjectContextData_4 swigDelegate4;
  private SwigDelegateOdDbMLeaderObjectContextData_5 swigDelegate5;
  private SwigDelegateOdDbMLeaderObjectContextData_6 swigDelegate6;
  private SwigDelegateOdDbMLeaderObjectContextData_7 swigDelegate7;
  private SwigDelegateOdDbMLeaderObjectContextData_8 swigDelegate8;
  private SwigDelegateOdDbMLeaderObjectContextData_9 swigDelegate9;
  private SwigDelegateOdDbMLeaderObjectContextData_10 swigDelegate10;
  private SwigDelegateOdDbMLeaderObjectContextData_11 swigDelegate11;
  private SwigDelegateOdDbMLeaderObjectContextData_12 swigDelegate12;
  private SwigDelegateOdDbMLeaderObjectContextData_13 swigDelegate13;
  private SwigDelegateOdDbMLeaderObjectContextData_14 swigDelegate14;
  private SwigDelegateOdDbMLeaderObjectContextData_15 swigDelegate15;
  private SwigDelegateOdDbMLeaderObjectContextData_16 swigDelegate16;
  private SwigDelegateOdDbMLeaderObjectContextData_17 swigDelegate17;
  private SwigDelegateOdDbMLeaderObjectContextData_18 swigDelegate18;
  private SwigDelegateOdDbMLeaderObjectContextData_19 swigDelegate19;
  private SwigDelegateOdDbMLeaderObjectContextData_20 swigDelegate20;
  private SwigDelegateOdDbMLeaderObjectContextData_21 swigDelegate21;
  private SwigDelegateOdDbMLeaderObjectContextData_22 swigDelegate22;
  private SwigDelegateOdDbMLeaderObjectContextData_23 swigDelegate23;
  private SwigDelegateOdDbMLeaderObjectContextData_24 swigDelegate24;
  private SwigDelegateOdDbMLeaderObjectContextData_25 swigDelegate25;
  private SwigDelegateOdDbMLeaderObjectContextData_26 swigDelegate26;
  private SwigDelegateOdDbMLeaderObjectContextData_27 swigDelegate27;
  private SwigDelegateOdDbMLeaderObjectContextData_28 swigDelegate28;
  private SwigDelegateOdDbMLeaderObjectContextData_29 swigDelegate29;
  private SwigDelegateOdDbMLeaderObjectContextData_30 swigDelegate30;
  private SwigDelegateOdDbMLeaderObjectContextData_31 swigDelegate31;
  private SwigDelegateOdDbMLeaderObjectContextData_32 swigDelegate32;
  private SwigDelegateOdDbMLeaderObjectContextData_33 swigDelegate33;
  private SwigDelegateOdDbMLeaderObjectContextData_34 swigDelegate34;
  private SwigDelegateOdDbMLeaderObjectContextData_35 swigDelegate35;
  private SwigDelegateOdDbMLeaderObjectContextData_36 swigDelegate36;
  private SwigDelegateOdDbMLeaderObjectContextData_37 swigDelegate37;
  private SwigDelegateOdDbMLeaderObjectContextData_38 swigDelegate38;
  private SwigDelegateOdDbMLeaderObjectContextData_39 swigDelegate39;
  private SwigDelegateOdDbMLeaderObjectContextData_40 swigDelegate40;
  private SwigDelegateOdDbMLeaderObjectContextData_41 swigDelegate41;
  private SwigDelegateOdDbMLeaderObjectContextData_42 swigDelegate42;
  private SwigDelegateOdDbMLeaderObjectContextData_43 swigDelegate43;
  private SwigDelegateOdDbMLeaderObjectContextData_44 swigDelegate44;
  private SwigDelegateOdDbMLeaderObjectContextData_45 swigDelegate45;
  private SwigDelegateOdDbMLeaderObjectContextData_46 swigDelegate46;
  private SwigDelegateOdDbMLeaderObjectContextData_47 swigDelegate47;
  private SwigDelegateOdDbMLeaderObjectContextData_48 swigDelegate48;
  private SwigDelegateOdDbMLeaderObjectContextData_49 swigDelegate49;
  private SwigDelegateOdDbMLeaderObjectContextData_50 swigDelegate50;
  private SwigDelegateOdDbMLeaderObjectContextData_51 swigDelegate51;
  private SwigDelegateOdDbMLeaderObjectContextData_52 swigDelegate52;
  private SwigDelegateOdDbMLeaderObjectContextData_53 swigDelegate53;
  private SwigDelegateOdDbMLeaderObjectContextData_54 swigDelegate54;
  private SwigDelegateOdDbMLeaderObjectContextData_55 swigDelegate55;
  private SwigDelegateOdDbMLeaderObjectContextData_56 swigDelegate56;
  private SwigDelegateOdDbMLeaderObjectContextData_57 swigDelegate57;
  private SwigDelegateOdDbMLeaderObjectContextData_58 swigDelegate58;
  private SwigDelegateOdDbMLeaderObjectContextData_59 swigDelegate59;
  private SwigDelegateOdDbMLeaderObjectContextData_60 swigDelegate60;
  private SwigDelegateOdDbMLeaderObjectContextData_61 swigDelegate61;
  private SwigDelegateOdDbMLeaderObjectContextData_62 swigDelegate62;
  private SwigDelegateOdDbMLeaderObjectContextData_63 swigDelegate63;
  private SwigDelegateOdDbMLeaderObjectContextData_64 swigDelegate64;
  private SwigDelegateOdDbMLeaderObjectContextData_65 swigDelegate65;
  private SwigDelegateOdDbMLeaderObjectContextData_66 swigDelegate66;
  private SwigDelegateOdDbMLeaderObjectContextData_67 swigDelegate67;

  /// <summary>
  /// Creates a delegate only for each virtual method the runtime type overrides, then registers the
  /// whole set with the native object in one call. For a plain OdDbMLeaderObjectContextData every
  /// check fails and all 68 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // For a subclass that overrides only dxfOutFields, only the swigDelegate24 check further down
    // succeeds, so only that slot is non-null when registered.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbMLeaderObjectContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbMLeaderObjectContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbMLeaderObjectContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbMLeaderObjectContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbMLeaderObjectContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbMLeaderObjectContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbMLeaderObjectContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbMLeaderObjectContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbMLeaderObjectContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbMLeaderObjectContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbMLeaderObjectContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbMLeaderObjectContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbMLeaderObjectContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbMLeaderObjectContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbMLeaderObjectContextData_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith checks share the method name. Only the type arrays
    // swigMethodTypes15, 16 and 17 tell reflection which overload to inspect, so each overload is
    // tested and registered on its own.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbMLeaderObjectContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbMLeaderObjectContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbMLeaderObjectContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbMLeaderObjectContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbMLeaderObjectContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbMLeaderObjectContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbMLeaderObjectContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbMLeaderObjectContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbMLeaderObjectContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbMLeaderObjectContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbMLeaderObjectContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbMLeaderObjectContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbMLeaderObjectContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbMLeaderObjectContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbMLeaderObjectContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbMLeaderObjectContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbMLeaderObjectContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbMLeaderObjectContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbMLeaderObjectContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbMLeaderObjectContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbMLeaderObjectContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbMLeaderObjectContextData_36(SwigDirectorMethodcopied);
    // erased has two overloads as well. The array with the extra bool picks the two-argument form
    // for swigDelegate37, and the single-object array picks the other for swigDelegate38.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbMLeaderObjectContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbMLeaderObjectContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbMLeaderObjectContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbMLeaderObjectContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbMLeaderObjectContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbMLeaderObjectContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbMLeaderObjectContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbMLeaderObjectContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbMLeaderObjectContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbMLeaderObjectContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbMLeaderObjectContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbMLeaderObjectContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbMLeaderObjectContextData_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads are told apart by the ByRef MaintReleaseVer entry in
    // swigMethodTypes50, which the one-argument form lacks.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbMLeaderObjectContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbMLeaderObjectContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbMLeaderObjectContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbMLeaderObjectContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbMLeaderObjectContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbMLeaderObjectContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbMLeaderObjectContextData_56(SwigDirectorMethodsetField);
    // One removeField overload takes an id and one takes a name. swigMethodTypes57 and 58 pick the
    // matching method, and each gets its own delegate type because the return types differ.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbMLeaderObjectContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbMLeaderObjectContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbMLeaderObjectContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbMLeaderObjectContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbMLeaderObjectContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbMLeaderObjectContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbMLeaderObjectContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbMLeaderObjectContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbMLeaderObjectContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbMLeaderObjectContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbMLeaderObjectContextData_67(SwigDirectorMethodgetScale);
    // The delegates are matched to native slots purely by position. Inserting or reordering an
    // argument would attach a callback to the wrong native method with no compile-time error.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbMLeaderObjectContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
  }

  /// <summary>
  /// Finds the instance method with exactly this name and parameter types, public or not, on the
  /// runtime type, then asks whether the declaring type is a strict subclass of this class.
  /// Example: for a MyData subclass that overrides isA, DeclaringType is MyData, so the result is
  /// true. For this class itself, or for a method declared in a base class, IsSubclassOf is false,
  /// because it excludes the type itself and its ancestors.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    return this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbMLeaderObjectContextData));
  }

  /// <summary>
  /// Native code calls this when it invokes queryX on the object. The raw protocolClass pointer is
  /// wrapped, the virtual queryX is called so that dispatch reaches the subclass override, and the
  /// result's raw handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the managed isA override produces, so native
  /// code sees the class the subclass reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr arg0) {
    // Each catch clause hands the failure to the native side instead of letting a managed
    // exception unwind through the native frame that called in. Separate clauses give __e its own
    // compile-time type, which is what C# overload resolution uses to pick the
    // throw_native_OdError call.
    try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is reduced to its underlying int, the form the native callback
  /// returns.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The managed bool goes straight back as the callback's return value; no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func because the try/catch has to yield an IntPtr. The
  /// object id's raw handle is returned when the override succeeds.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef __ret =  QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        // Each clause ends in a throw because every path of a value-returning lambda must return
        // or throw, which the C# compiler enforces.
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// The graphics cache pointer is wrapped as OdGsCache before the override sees it. Any exception
  /// from setGsNode is converted the same way as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
        setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache the override reports. With no try/catch around it, the
  /// result of gsNode is converted directly.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped for the override, and the uint flag word it returns goes
  /// back to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the override's uint flags as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The owner id arrives as a raw pointer and is wrapped in an OdDbObjectId before setOwnerId is
  /// called.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
        setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Converts both ways: the int mode becomes OdDb_OpenMode for the override, and the override's
  /// result becomes an int again for the native caller.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Has no arguments to convert. The try/catch only guards the subClose call itself.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
        subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes straight through, and the result is cast to int as in
  /// SwigDirectorMethodsubOpen.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The object taking over is wrapped as an OdDbObject with both flags false before subHandOverTo
  /// runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
        subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Forwards both swap flags as they are. The other id is wrapped in an OdDbObjectId with the flag
  /// false, the same form used for the two shorter overloads below.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Same as the three-argument form above, minus swapExtDict, so it calls the two-argument
  /// subSwapIdWith overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Passes only the other id, so the one-argument subSwapIdWith overload receives it.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
        subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of an OdDbAuditInfo around address zero, so the override
  /// can test the argument for null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
        audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The DXF filer is wrapped as OdDbDxfFiler, and the override's result code is returned as an
  /// int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Counterpart of SwigDirectorMethoddxfIn, with no result to return. Failures are converted by
  /// the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
        dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Same as SwigDirectorMethoddxfIn but for the DWG filer type, wrapped as OdDbDwgFiler.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writes DWG fields through the override, with the DWG filer wrapped as in
  /// SwigDirectorMethoddwgInFields.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
        dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Native code reaches the managed dxfInFields override here. The public dxfInFields above, in
  /// turn, calls the explicit native entry when overridden, so base.dxfInFields from the override
  /// does not loop back.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Entry point for native calls to dxfOutFields. It pairs with the explicit-entry choice in the
  /// public dxfOutFields above.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
        dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Handles the R12 variant of DXF reading, using the same filer wrapping and int result as
  /// SwigDirectorMethoddxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Handles the R12 variant of DXF writing, with the same conversions as
  /// SwigDirectorMethoddxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
        dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only the enum result is converted to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives already converted to a managed string by the LPWStr marker, and the
  /// returned OdResBuf goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The result-buffer pointer is wrapped as OdResBuf so the override can read the data being set.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
        setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Both arguments are wrapped: the undo filer as OdDbDwgFiler and the class object as OdRxClass,
  /// each with both flags false.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
        applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The reactor's id pointer is wrapped in an OdDbObjectId with the flag false before
  /// addPersistentReactor is called.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
        addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Mirror of SwigDirectorMethodaddPersistentReactor, forwarding the id to
  /// removePersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
        removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The sub-object pointer is wrapped as OdDbObject so the override sees which object's change is
  /// being passed along.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
        recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Only the exception conversion surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
        xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Gives the override a ref OdDbIdMapping and carries any replacement back to native code.
  /// Example: if the override assigns a new mapping to idMap, its handle differs from __ptr, so the
  /// update function writes it back. If the override leaves idMap alone, the handles are equal and
  /// nothing is written.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr __ptr;
    IntPtr __unmanaged_outvar_ptr;
    // Splits the packed idMap into the current mapping pointer (__ptr) and the native location for
    // a replacement (__unmanaged_outvar_ptr). Both are needed in the finally block.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out __ptr, out __unmanaged_outvar_ptr);
    // Wrapped with the second flag true, unlike the other arguments in this method, which use
    // false for both flags.
    OdDbIdMapping __outvar_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(__ptr, false, true);
    try {
        appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref __outvar_idMap);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    } finally {
        // Runs even when the override threw and the exception was converted, so a replacement
        // mapping is still reported and the packed data is always freed.
        IntPtr __ptr_out = OdDbIdMapping.getCPtr(__outvar_idMap).Handle;
        if (__ptr != __ptr_out) {
            QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__unmanaged_outvar_ptr, __ptr_out);
        }
        // Frees the packed data only after the compare-and-update step above, since that step
        // still reads __unmanaged_outvar_ptr.
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the source object and its new copy are wrapped as OdDbObject, in the order native code
  /// passed them.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
        copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Forwards the erasing flag unchanged, so the override can tell an erase from an unerase.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Single-argument erased overload, selected by swigMethodTypes38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
        erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The object pointer is wrapped as OdDbObject before goodbye is called; nothing is returned.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
        goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object being opened and forwards it to openedForModify under the shared catch
  /// clauses.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
        openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Same conversion as SwigDirectorMethodopenedForModify, forwarding to modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
        modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its changed sub-object, each as OdDbObject, before calling
  /// subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
        subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object whose change was undone and calls modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
        modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object whose extended data changed and calls modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
        modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and calls unappended; the reverse event is SwigDirectorMethodreappended
  /// below.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
        unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Same conversion as SwigDirectorMethodunappended, forwarding to reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
        reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The closed object arrives as an id, not an object pointer, so it is wrapped in OdDbObjectId
  /// with the flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
        objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and calls modifiedGraphics under the shared catch clauses.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
        modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The source is wrapped as a generic OdRxObject, the type the copyMeFrom override declares.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
        copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped as OdDbFiler, the base filer type rather than the DXF or DWG one, and the
  /// version result is cast to int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// One-argument form of the version query, selected by swigMethodTypes51; its result is cast to
  /// int as in the two-argument form.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast to DwgVersion and replaceId is wrapped as an id. The object the override returns
  /// goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds the save format to the shorter overload, casting format to OdDb_SaveType before the
  /// override runs.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version to their enums and maps a zero audit pointer to null, as
  /// SwigDirectorMethodaudit does.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
        composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the drawable the override reports; nothing needs wrapping on the way
  /// in.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked Func as SwigDirectorMethodid, because the id returned by
  /// setField must come out of the try/catch as an IntPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef __ret =  OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// The field id is wrapped with the flag true, and the removal status is returned as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removes by name and returns the removed field's id handle, so it needs the Func wrapper to
  /// produce a value from the try/catch.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return (new Func<IntPtr>(() => {
      try {
        HandleRef __ret =  OdDbObjectId.getCPtr(removeField(fieldName));
        return __ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
        throw __e;
      } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
        throw __e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the candidate class as OdRxClass, and the class the override chooses goes back as a raw
  /// handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed to the override as a raw IntPtr with no wrapper, matching the
  /// IntPtr entry in swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Wraps the DWG filer for reading the context data and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(IntPtr arg0) {
    return (int)dwgInContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
  }

  /// <summary>
  /// Writes the context data through the override, with the DWG filer wrapped as in
  /// SwigDirectorMethoddwgInContextData.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(IntPtr arg0) {
    try {
        dwgOutContextData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the context object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// Wraps the candidate context as OdDbObjectContext, and the override's bool answer goes back
  /// unchanged.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(IntPtr arg0) {
    return matchesContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
  }

  /// <summary>
  /// Wraps the new context as OdDbObjectContext before setContext is called.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr arg0) {
    try {
        setContext(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContext>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only the shared exception conversion surrounds the call.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
        setContextToNull();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(__e);
    } catch (System.Exception __e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(__e.ToString());
    }
  }

  /// <summary>
  /// The override's status is cast to int before it is returned to the native caller.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  private object locker = new object();
  /// <summary>
  /// Static, so all instances share the type lists. Each array gives the exact parameter types of
  /// the virtual method with the same index, and SwigDerivedClassHasMethod uses it to select one
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the overload with no parameters.
  /// </summary>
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
  /// <summary>
  /// Three distinct arrays for the same method name. They let reflection inspect each subSwapIdWith
  /// overload separately.
  /// </summary>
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter. Reflection treats a ref parameter as a
  /// different type from the plain one, so without it the lookup would miss appendToOwner.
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
  /// ByRef here matches the out MaintReleaseVer parameter of getObjectSaveVersion; reflection does
  /// not distinguish out from ref.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// bool is ByRef here because decomposeForSave declares exchangeXData as an out parameter.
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
  /// subGetClassID takes the raw pointer itself, so its lookup type is IntPtr rather than a wrapper
  /// class.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(System.IntPtr) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes63 = new Type[] {  };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectContext) };
  private static Type[] swigMethodTypes66 = new Type[] {  };
  /// <summary>
  /// getScale's single parameter is an out double, so its lookup type is the ByRef double.
  /// </summary>
  private static Type[] swigMethodTypes67 = new Type[] { typeof(double).MakeByRefType() };
}

}
