/*
 * Wraps a native linked-data object so .NET code can read and change its name and description,
 * file its fields in and out of DWG and DXF filers, and query its runtime class. Every public call
 * follows one path: pass the native pointer to a P/Invoke entry, then rethrow any exception the
 * native side left pending. For managed subclasses, reflection decides for each virtual whether
 * the runtime type overrides it. Overridden virtuals get a delegate that is registered with the
 * native object, and native virtual calls then come back through private callback methods. These
 * callbacks wrap raw pointers, call the override and turn its exceptions into native errors. The
 * same override check makes the public methods call the native base implementation directly, so a
 * base call from an override does not loop back into it.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Each instance holds two views of one native object. The base class keeps the pointer upcast to
/// the object base type. swigCPtr keeps the pointer typed as linked data, which is what every
/// OdDbLinkedData entry point in this class receives.
/// </summary>
public class OdDbLinkedData : OdDbObject {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a P/Invoke call that uses it is still running. Dispose replaces it with a zero
  /// handle, and getCPtr then hands out that zero handle in the same way as for a null object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr must point at a native linked-data object. The base receives the address returned by the
  /// upcast entry, which need not equal cPtr when the native type is reached through a base-class
  /// offset. cMemoryOwn decides whether Dispose deletes the native object, so it should be true
  /// only when this wrapper alone is responsible for that object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLinkedData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native entries. A null wrapper becomes a zero pointer
  /// instead of causing a NullReferenceException, so native code receives a null object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLinkedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// delete. The ownership flag is cleared before the native delete, so a second or re-entrant call
  /// finds it false and skips the delete, and the handle is then zeroed. base.Dispose runs in every
  /// case, also when the handle was already zero, so the base class always gets its own disposal
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbLinkedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to check pObj's runtime class and returns the object typed as linked data.
  /// The result is wrapped with both GetRXObject flags true, the same pair createObject uses,
  /// whereas desc, isA and queryX pass false first. The pending check turns a native failure into a
  /// managed exception before the result is handed back.
  /// </summary>
  public static OdDbLinkedData cast(OdRxObject pObj) {
    OdDbLinkedData ret = Helpers.GetRXObject<OdDbLinkedData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native entries cannot throw across the boundary, so they record a pending exception that is
    // rethrown here before ret is used. Every public method in this class repeats this check
    // straight after its native call, so no failed result ever reaches a caller as if it were
    // valid.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no instance pointer: it returns the class descriptor for the linked-data type as a
  /// whole. isA on an instance may instead report a more derived class.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses between two native entries using the override check. When the runtime type is a
  /// subclass that declares its own isA, the explicit entry runs the native OdDbLinkedData
  /// implementation directly. Otherwise the normal entry uses native virtual dispatch. Without this
  /// split, base.isA() inside an override would dispatch through the registered callback back into
  /// the same override and recurse without end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_isASwigExplicitOdDbLinkedData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-way dispatch as isA, with protocolClass passed as its native pointer.
  /// Example: a subclass MyData overrides queryX and calls base.queryX(c). The override check then
  /// finds MyData as the declaring type and returns true, so the explicit entry answers from the
  /// native base and the override is not entered a second time.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_queryXSwigExplicitOdDbLinkedData(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the name held by the native object as a managed string. Overriding subclasses are sent
  /// to the explicit entry for the same reason as in isA, so base.name() works from inside an
  /// override.
  /// </summary>
  public virtual String name() {
    string ret = SwigDerivedClassHasMethod("name", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_nameSwigExplicitOdDbLinkedData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_name(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores name on the native object. The choice of entry depends only on whether the runtime type
  /// declares setName with exactly one string parameter, the list held in swigMethodTypes62. An
  /// overload with another signature does not count.
  /// </summary>
  public virtual void setName(String name) {
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes62)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_setNameSwigExplicitOdDbLinkedData(swigCPtr, name); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_setName(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native description string. It follows the same dispatch rule as name, with the
  /// override test keyed to swigMethodTypes63, an empty parameter list.
  /// </summary>
  public virtual String description() {
    string ret = SwigDerivedClassHasMethod("description", swigMethodTypes63) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_descriptionSwigExplicitOdDbLinkedData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_description(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores description on the native object. The pending check below is the only way a native
  /// failure shows up, because the call itself returns nothing.
  /// </summary>
  public virtual void setDescription(String description) {
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes64)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_setDescriptionSwigExplicitOdDbLinkedData(swigCPtr, description); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_setDescription(swigCPtr, description);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. The native status comes back as an int and is
  /// cast to OdResult. C# enum casts keep any int value, so the caller sees the native code exactly
  /// as returned.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dwgInFieldsSwigExplicitOdDbLinkedData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes this object's fields to a DWG filer. For an overriding subclass, base.dwgOutFields(f)
  /// reaches the explicit entry, so the native base fields are written once and control returns to
  /// the override.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dwgOutFieldsSwigExplicitOdDbLinkedData(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer and returns the native status as OdResult. It has the same
  /// override split as dwgInFields but a separate parameter list, swigMethodTypes23, because the
  /// filer type differs.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dxfInFieldsSwigExplicitOdDbLinkedData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DXF filer. The override test uses the DXF filer type, so a subclass that
  /// overrides only the DWG form still goes through the normal entry here.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dxfOutFieldsSwigExplicitOdDbLinkedData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. It is static and takes a raw
  /// pointer, so it can run before any wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has native code build a new linked-data object and wraps it with both flags true, the same
  /// pair cast uses. A native failure during creation surfaces through the pending check instead of
  /// as a wrapper around a bad pointer.
  /// </summary>
  public static OdDbLinkedData createObject() {
    OdDbLinkedData ret = Helpers.GetRXObject<OdDbLinkedData>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

  /// <summary>
  /// Each delegate type mirrors one native callback slot, numbered in the order that
  /// SwigDirectorConnect passes them. Object arguments travel as raw IntPtr and enums as int or
  /// uint, and the private SwigDirectorMethod callbacks turn them back into wrappers and enum
  /// values. Renumbering or reordering these types breaks the positional match with the connect
  /// call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbLinkedData_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbLinkedData_1();
  public delegate void SwigDelegateOdDbLinkedData_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbLinkedData_3();
  public delegate bool SwigDelegateOdDbLinkedData_4();
  public delegate IntPtr SwigDelegateOdDbLinkedData_5();
  public delegate void SwigDelegateOdDbLinkedData_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbLinkedData_7();
  public delegate uint SwigDelegateOdDbLinkedData_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbLinkedData_9();
  public delegate void SwigDelegateOdDbLinkedData_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbLinkedData_11(int mode);
  public delegate void SwigDelegateOdDbLinkedData_12();
  public delegate int SwigDelegateOdDbLinkedData_13(bool erasing);
  public delegate void SwigDelegateOdDbLinkedData_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLinkedData_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbLinkedData_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbLinkedData_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbLinkedData_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbLinkedData_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinkedData_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinkedData_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinkedData_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinkedData_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinkedData_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinkedData_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbLinkedData_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbLinkedData_27();
  /// <summary>
  /// A string argument crosses as a null-terminated UTF-16 buffer (LPWStr), the same marshalling
  /// used for field names, the name and the description.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbLinkedData_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbLinkedData_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbLinkedData_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbLinkedData_31(IntPtr objId);
  public delegate void SwigDelegateOdDbLinkedData_32(IntPtr objId);
  public delegate void SwigDelegateOdDbLinkedData_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLinkedData_34();
  public delegate void SwigDelegateOdDbLinkedData_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbLinkedData_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbLinkedData_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbLinkedData_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbLinkedData_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbLinkedData_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbLinkedData_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbLinkedData_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbLinkedData_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbLinkedData_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbLinkedData_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbLinkedData_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbLinkedData_55();
  public delegate IntPtr SwigDelegateOdDbLinkedData_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbLinkedData_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbLinkedData_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbLinkedData_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbLinkedData_60(IntPtr pClsid);
  /// <summary>
  /// The return attribute makes the marshaller give native code a UTF-16 buffer built from the
  /// managed string the callback returns, matching the string the native name slot expects.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbLinkedData_61();
  public delegate void SwigDelegateOdDbLinkedData_62([MarshalAs(UnmanagedType.LPWStr)] string name);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbLinkedData_63();
  public delegate void SwigDelegateOdDbLinkedData_64([MarshalAs(UnmanagedType.LPWStr)] string description);

  /// <summary>
  /// Delegates handed to native code must stay reachable for as long as native code may call them.
  /// Holding them in instance fields ties their lifetime to this wrapper, so the garbage collector
  /// cannot reclaim one whose function pointer is still registered. Fields for virtuals that the
  /// subclass does not override stay null.
  /// </summary>
  private SwigDelegateOdDbLinkedData_0 swigDelegate0;
  private SwigDelegateOdDbLinkedData_1 swigDelegate1;
  private SwigDelegateOdDbLinkedData_2 swigDelegate2;
  private SwigDelegateOdDbLinkedData_3 swigDelegate3;
  private SwigDelegateOdDbLinkedData_4 swigDelegate4;
  private SwigDelegateOdDbLinkedData_5 swigDelegate5;
  private SwigDelegateOdDbLinkedData_6 swigDelegate6;
  private SwigDelegateOdDbLinkedData_7 swigDelegate7;
  private SwigDelegateOdDbLinkedData_8 swigDelegate8;
  private SwigDelegateOdDbLinkedData_9 swigDelegate9;
  private SwigDelegateOdDbLinkedData_10 swigDelegate10;
  private SwigDelegateOdDbLinkedData_11 swigDelegate11;
  private SwigDelegateOdDbLinkedData_12 swigDelegate12;
  private SwigDelegateOdDbLinkedData_13 swigDelegate13;
  private SwigDelegateOdDbLinkedData_14 swigDelegate14;
  private SwigDelegateOdDbLinkedData_15 swigDelegate15;
  private SwigDelegateOdDbLinkedData_16 swigDelegate16;
  private SwigDelegateOdDbLinkedData_17 swigDelegate17;
  private SwigDelegateOdDbLinkedData_18 swigDelegate18;
  private SwigDelegateOdDbLinkedData_19 swigDelegate19;
  private SwigDelegateOdDbLinkedData_20 swigDelegate20;
  private SwigDelegateOdDbLinkedData_21 swigDelegate21;
  private SwigDelegateOdDbLinkedData_22 swigDelegate22;
  private SwigDelegateOdDbLinkedData_23 swigDelegate23;
  private SwigDelegateOdDbLinkedData_24 swigDelegate24;
  private SwigDelegateOdDbLinkedData_25 swigDelegate25;
  private SwigDelegateOdDbLinkedData_26 swigDelegate26;
  private SwigDelegateOdDbLinkedData_27 swigDelegate27;
  private SwigDelegateOdDbLinkedData_28 swigDelegate28;
  private SwigDelegateOdDbLinkedData_29 swigDelegate29;
  private SwigDelegateOdDbLinkedData_30 swigDelegate30;
  private SwigDelegateOdDbLinkedData_31 swigDelegate31;
  private SwigDelegateOdDbLinkedData_32 swigDelegate32;
  private SwigDelegateOdDbLinkedData_33 swigDelegate33;
  private SwigDelegateOdDbLinkedData_34 swigDelegate34;
  private SwigDelegateOdDbLinkedData_35 swigDelegate35;
  private SwigDelegateOdDbLinkedData_36 swigDelegate36;
  private SwigDelegateOdDbLinkedData_37 swigDelegate37;
  private SwigDelegateOdDbLinkedData_38 swigDelegate38;
  private SwigDelegateOdDbLinkedData_39 swigDelegate39;
  private SwigDelegateOdDbLinkedData_40 swigDelegate40;
  private SwigDelegateOdDbLinkedData_41 swigDelegate41;
  private SwigDelegateOdDbLinkedData_42 swigDelegate42;
  private SwigDelegateOdDbLinkedData_43 swigDelegate43;
  private SwigDelegateOdDbLinkedData_44 swigDelegate44;
  private SwigDelegateOdDbLinkedData_45 swigDelegate45;
  private SwigDelegateOdDbLinkedData_46 swigDelegate46;
  private SwigDelegateOdDbLinkedData_47 swigDelegate47;
  private SwigDelegateOdDbLinkedData_48 swigDelegate48;
  private SwigDelegateOdDbLinkedData_49 swigDelegate49;
  private SwigDelegateOdDbLinkedData_50 swigDelegate50;
  private SwigDelegateOdDbLinkedData_51 swigDelegate51;
  private SwigDelegateOdDbLinkedData_52 swigDelegate52;
  private SwigDelegateOdDbLinkedData_53 swigDelegate53;
  private SwigDelegateOdDbLinkedData_54 swigDelegate54;
  private SwigDelegateOdDbLinkedData_55 swigDelegate55;
  private SwigDelegateOdDbLinkedData_56 swigDelegate56;
  private SwigDelegateOdDbLinkedData_57 swigDelegate57;
  private SwigDelegateOdDbLinkedData_58 swigDelegate58;
  private SwigDelegateOdDbLinkedData_59 swigDelegate59;
  private SwigDelegateOdDbLinkedData_60 swigDelegate60;
  private SwigDelegateOdDbLinkedData_61 swigDelegate61;
  private SwigDelegateOdDbLinkedData_62 swigDelegate62;
  private SwigDelegateOdDbLinkedData_63 swigDelegate63;
  private SwigDelegateOdDbLinkedData_64 swigDelegate64;

  /// <summary>
  /// Builds a delegate only for each virtual that the runtime type overrides below OdDbLinkedData,
  /// then registers all 65 slots with the native object in one call. Example: a subclass that
  /// overrides only name() and setName() fills swigDelegate61 and swigDelegate62 and leaves the
  /// other 63 fields null, so only those two native virtuals cross into managed code. The check
  /// uses GetType(), so it reflects the most-derived class even though this method is declared
  /// here.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbLinkedData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbLinkedData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbLinkedData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbLinkedData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbLinkedData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbLinkedData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbLinkedData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbLinkedData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbLinkedData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbLinkedData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbLinkedData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbLinkedData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbLinkedData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbLinkedData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbLinkedData_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads. The separate parameter arrays swigMethodTypes15, 16 and
    // 17 let each overload be tested and bound to its own callback, so overriding one form leaves
    // the other two native.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbLinkedData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbLinkedData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbLinkedData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbLinkedData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbLinkedData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbLinkedData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbLinkedData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbLinkedData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbLinkedData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbLinkedData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbLinkedData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbLinkedData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbLinkedData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbLinkedData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbLinkedData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbLinkedData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbLinkedData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbLinkedData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbLinkedData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbLinkedData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbLinkedData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbLinkedData_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart by their parameter lists: swigMethodTypes37 has the
    // extra bool and swigMethodTypes38 does not. Each therefore gets its own slot and callback.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbLinkedData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbLinkedData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbLinkedData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbLinkedData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbLinkedData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbLinkedData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbLinkedData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbLinkedData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbLinkedData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbLinkedData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbLinkedData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbLinkedData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbLinkedData_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave each have two overloads with their own slots.
    // Their parameter arrays include by-ref types, so only an override whose ref or out parameters
    // match exactly is detected.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbLinkedData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbLinkedData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbLinkedData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbLinkedData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbLinkedData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbLinkedData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbLinkedData_56(SwigDirectorMethodsetField);
    // The removeField overloads differ by parameter type, an object id in one and a field name in
    // the other. Overriding the string form alone registers only swigDelegate58.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbLinkedData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbLinkedData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbLinkedData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbLinkedData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("name", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbLinkedData_61(SwigDirectorMethodname);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbLinkedData_62(SwigDirectorMethodsetName);
    if (SwigDerivedClassHasMethod("description", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbLinkedData_63(SwigDirectorMethoddescription);
    if (SwigDerivedClassHasMethod("setDescription", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbLinkedData_64(SwigDirectorMethodsetDescription);
    // The delegates are passed positionally, 0 to 64, in the same order as the delegate type
    // numbers. Null entries go through as null function pointers for the slots that stay native.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbLinkedData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64);
  }

  /// <summary>
  /// Looks up methodName with the exact parameter types on the runtime type, including non-public
  /// instance members. It reports whether the most-derived declaration lies in a subclass of
  /// OdDbLinkedData. Example: on a plain OdDbLinkedData, name() is declared by OdDbLinkedData
  /// itself, and IsSubclassOf returns false for a type tested against itself, so the result is
  /// false. For MyData : OdDbLinkedData with an override, DeclaringType is MyData and the result is
  /// true. The reflection runs on every call to a public virtual, not once per instance.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var method = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    var hasMethod = method.DeclaringType.IsSubclassOf(typeof(OdDbLinkedData));
    return hasMethod;
  }

  /// <summary>
  /// Each swigMethodTypes array is the exact parameter list used to find the managed method for one
  /// slot. Parameters passed by ref or out must appear through MakeByRefType, or the lookup matches
  /// a different overload. The arrays are static because the signatures are the same for every
  /// instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Native code calls this when it dispatches queryX on an object whose managed type overrides it.
  /// The callback wraps protocolClass with both GetRXObject flags false, as every wrapped callback
  /// argument here is, calls the managed virtual and returns the raw pointer of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private static Type[] swigMethodTypes1 = new Type[] {  };
  /// <summary>
  /// Returns the raw pointer of the class descriptor that the managed isA override reports, so
  /// native type checks on this object see the class the subclass chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// Void callbacks run the managed call inside try because a managed exception must not unwind
  /// through native frames. OdEdEmptyInput, OdEdOtherInput and OdError instances are passed back
  /// through throw_native_OdError. Any other exception is passed on as its ToString text. The more
  /// specific catches come first so that each type reaches its own handler.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try { copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes3 = new Type[] {  };
  /// <summary>
  /// The override returns an enum, and the native slot takes it as int, so the value is cast with
  /// no mapping.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Passes the override's bool straight back. Native code then treats the object as persistent or
  /// not according to the managed answer.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// An immediately invoked lambda lets each catch both report the error to native code and
  /// rethrow, so every path through the method ends in a value or an exception. On success it
  /// returns the raw pointer of the OdDbStub that the id() override yields.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (IntPtr)(new System.Func<IntPtr>( () => { try { 
      HandleRef retHandleRef = OdDbStub.getCPtr(id());
      return retHandleRef.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); throw ___e; }} ))();
  }

  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  /// <summary>
  /// Wraps the native cache node pNode and passes it to the managed setGsNode override. Errors are
  /// translated in the same way as for copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try { setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes7 = new Type[] {  };
  /// <summary>
  /// Returns the raw pointer of whatever cache node the managed gsNode override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  /// <summary>
  /// Wraps the viewport-draw context vd and returns the override's uint flags to native code bit
  /// for bit.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private static Type[] swigMethodTypes9 = new Type[] {  };
  /// <summary>
  /// Returns the override's regeneration flags unchanged. As a uint they need no cast on either
  /// side.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Builds an OdDbObjectId wrapper from the raw id pointer before calling setOwnerId. Here the
  /// second constructor argument is true, unlike in the other id conversions in this class.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try { setOwnerId(new OdDbObjectId(ownerId, true));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  /// <summary>
  /// mode arrives as an int and is cast to OdDb_OpenMode for the override. The override's result is
  /// cast back to int for the native slot.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private static Type[] swigMethodTypes12 = new Type[] {  };
  /// <summary>
  /// Takes no arguments. It only calls the managed subClose override and turns any exception into a
  /// native error, as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try { subClose();}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  /// <summary>
  /// Passes erasing through unchanged and returns the override's result as an int status.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object that takes over from this one and passes it to subHandOverTo. Failures are
  /// reported natively.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try { subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  /// <summary>
  /// The overload with both swap flags. otherId is wrapped as an OdDbObjectId with false as the
  /// second constructor argument before it reaches subSwapIdWith.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try { subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  /// <summary>
  /// The two-argument form, which is reached only when the subclass overrides exactly the
  /// (OdDbObjectId, bool) signature.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try { subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// The id-only form, bound to its own slot 17 so that it can be overridden apart from the longer
  /// overloads.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try { subSwapIdWith(new OdDbObjectId(otherId, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  /// <summary>
  /// A zero pAuditInfo becomes a null argument instead of a wrapper around address zero, so an
  /// audit override can test the argument for null.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try { audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the DXF filer, runs the managed dxfIn and returns its status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the DXF filer for the dxfOut override. Exceptions are translated, since the native
  /// caller expects no return value.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try { dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Native code calls this when it reads an overriding object from DWG. The override's OdResult
  /// goes back as an int, matching the int that the public dwgInFields receives from native code.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  /// <summary>
  /// Runs the managed dwgOutFields override with the wrapped filer. If that override calls
  /// base.dwgOutFields, the explicit native entry is used and does not re-enter this callback.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try { dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Same pattern as the DWG read callback, with the filer wrapped as OdDbDxfFiler.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Same pattern as the DWG write callback, with the filer wrapped as OdDbDxfFiler.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try { dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the filer for the R12-style DXF read override and returns its status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  /// <summary>
  /// Wraps the filer for the R12-style DXF write override. It uses its own slot, 26, separate from
  /// the regular DXF write.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try { dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes27 = new Type[] {  };
  /// <summary>
  /// Returns the override's enum result as an int for the native slot.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  /// <summary>
  /// regappName arrives already converted from UTF-16, and the returned result-buffer chain goes
  /// back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  /// <summary>
  /// Wraps the native result buffer pRb and passes it to the setXData override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try { setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  /// <summary>
  /// Wraps both the undo filer and the class object before calling applyPartialUndo. Both arguments
  /// use the same flags as the other callbacks.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try { applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Wraps the reactor's object id and adds it through the managed override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try { addPersistentReactor(new OdDbObjectId(objId, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Mirrors addPersistentReactor: it wraps the id and removes it through the managed override.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try { removePersistentReactor(new OdDbObjectId(objId, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the sub-object that reports a change and hands it to the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try { recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// Has no arguments to convert. It only runs the override under the standard exception
  /// translation.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try { xmitPropagateModify();}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  /// <summary>
  /// idMap is a packed block holding the native mapping's address and an update callback, because
  /// the override takes the mapping by ref and may replace it. The block is unpacked, the mapping
  /// is wrapped, and the override runs with the wrapped id pair and owner. Afterwards the finally
  /// block compares addresses. Example: if the override assigns a new OdDbIdMapping, the addresses
  /// differ and the update callback receives the new address. If it leaves the mapping alone, they
  /// match and the callback is skipped.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr __initialInstanceCPtr;
    IntPtr __updateCallbackWrapperCPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out __initialInstanceCPtr, out __updateCallbackWrapperCPtr);
    // This wrapper uses the flag pair false, true, not the false, false used for the other
    // callback arguments.
    OdDbIdMapping __targetParam2 = Helpers.GetRXObject<OdDbIdMapping>(__initialInstanceCPtr, false, true);
    try { appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref  __targetParam2);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
    finally { 
      // Runs in finally, so the write-back and the release below also happen when the override
      // throws.
      IntPtr __targetParamPtr2 = OdDbIdMapping.getCPtr(__targetParam2).Handle;
      if (__initialInstanceCPtr != __targetParamPtr2) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__updateCallbackWrapperCPtr, __targetParamPtr2);
      }
      // Frees the packed block on every path. Without this, each appendToOwner callback would
      // leave it allocated.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap); 
    }
  }

  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps both the source object and its new copy and passes them to the copied override in that
  /// order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try { copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  /// <summary>
  /// The erased form that carries the erasing flag, which is passed through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try { erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// The single-argument erased form, bound to slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try { erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object being dropped and passes it to the goodbye override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try { goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object that was opened for change and notifies the override.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try { openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the changed object and passes it to the modified override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try { modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  /// <summary>
  /// Wraps the changed object and the changed sub-object and passes them in that order.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try { subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object whose change was undone and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try { modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object whose extended data changed and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try { modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object and calls the unappended override.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try { unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// Wraps the object and calls the reappended override.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try { reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Receives an id rather than an object pointer and wraps it as an OdDbObjectId before calling
  /// objectClosed.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try { objectClosed(new OdDbObjectId(objectId, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    // Wraps the object whose graphics changed and passes it to the override.
    try { modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// Wraps pSource and calls the copyMeFrom override with it, using the same exception translation
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try { copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  /// <summary>
  /// Wraps the filer and returns the override's version enum as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The single-argument overload, chosen when the subclass overrides getObjectSaveVersion with
  /// only the filer parameter.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler	, false, false));
  }

  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Casts ver to DwgVersion, wraps replaceId, and returns the raw pointer of the object the
  /// override supplies for saving.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  /// <summary>
  /// Like the overload above, but also casts format to OdDb_SaveType.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  /// <summary>
  /// Casts format and version to their enums. A zero pAuditInfo becomes null, as in the audit
  /// callback.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try { composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes55 = new Type[] {  };
  /// <summary>
  /// Returns the raw pointer of the drawable that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  /// <summary>
  /// Uses the same lambda pattern as id. The field is wrapped, setField runs, and the raw pointer
  /// of the returned OdDbObjectId is handed back, while failures are reported natively and
  /// rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return (IntPtr)(new System.Func<IntPtr>( () => { try { 
      HandleRef retHandleRef = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return retHandleRef.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); throw ___e; }} ))();
  }

  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  /// <summary>
  /// Wraps fieldId, passing true as the second constructor argument as setOwnerId does, and returns
  /// the override's result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  /// <summary>
  /// The field-name overload. It returns the raw pointer of the id that the override yields and
  /// uses the same lambda-based exception handling as setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return (IntPtr)(new System.Func<IntPtr>( () => { try { 
      HandleRef retHandleRef = OdDbObjectId.getCPtr(removeField(fieldName));
      return retHandleRef.Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); throw ___e; }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); throw ___e; }} ))();
  }

  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// Wraps the class pointer, lets the override choose the class used for saving, and returns that
  /// class's raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  /// <summary>
  /// pClsid stays a raw IntPtr because the managed signature itself takes IntPtr, which is why
  /// swigMethodTypes60 lists typeof(IntPtr).
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  private static Type[] swigMethodTypes61 = new Type[] {  };
  /// <summary>
  /// Returns the managed override's name. The marshaller converts it to UTF-16 for native code,
  /// matching delegate type 61.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodname() {
    return name();
  }

  private static Type[] swigMethodTypes62 = new Type[] { typeof(string) };
  /// <summary>
  /// Passes the native string, already converted, to the managed setName override and turns any
  /// failure into a native error.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string name) {
    try { setName(name);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }

  private static Type[] swigMethodTypes63 = new Type[] {  };
  /// <summary>
  /// Returns the managed description string, marshalled as UTF-16 in the same way as name.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethoddescription() {
    return description();
  }

  private static Type[] swigMethodTypes64 = new Type[] { typeof(string) };
  /// <summary>
  /// Last callback slot, 64. It runs the setDescription override and uses the same exception
  /// translation as setName.
  /// </summary>
  private void SwigDirectorMethodsetDescription([MarshalAs(UnmanagedType.LPWStr)] string description) {
    try { setDescription(description);}
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ___e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(___e); }
    catch (System.Exception ___e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(___e.ToString()); }
  }
}

}
