/*
 * Forwards each setting of a native dimension-style record through P/Invoke entry points, then
 * checks SWIG's pending-exception slot and rethrows any native error as a managed exception.
 * Values cross the boundary as raw types: enums and result codes travel as int and are cast back,
 * while colours and object ids come back wrapped with an ownership flag. Calls also run the other
 * way: overrides in managed subclasses are found by reflection, wrapped in delegates and
 * registered with the native object. Those delegates turn native pointers into wrappers and hand
 * managed exceptions back as native errors. Dispose deletes the native record only when this
 * wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using global::System;
using global::System.Runtime.InteropServices;

/// <remarks>
/// This class represents Dimension Style Table Record elements.
/// </remarks>
public class OdDbDimStyleTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Native address of this record, wrapped in a HandleRef so that this wrapper stays reachable
  /// until each P/Invoke call that receives it returns. Dispose replaces it with a zero handle.
  /// From then on, getCPtr and every wrapper method pass a null pointer down instead of a stale
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate61 hold the callback delegates built in
  /// SwigDirectorConnect. Native code keeps only the function pointers, so these fields are what
  /// stop the garbage collector from collecting a delegate the native object may still call. Field
  /// N, delegate type SwigDelegateOdDbDimStyleTableRecord_N, array swigMethodTypesN and argument
  /// position N of director_connect all describe the same virtual method. Adding or removing one
  /// therefore means renumbering all four in step.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_0 swigDelegate0;
  SwigDelegateOdDbDimStyleTableRecord_1 swigDelegate1;
  SwigDelegateOdDbDimStyleTableRecord_2 swigDelegate2;
  SwigDelegateOdDbDimStyleTableRecord_3 swigDelegate3;
  SwigDelegateOdDbDimStyleTableRecord_4 swigDelegate4;
  SwigDelegateOdDbDimStyleTableRecord_5 swigDelegate5;
  SwigDelegateOdDbDimStyleTableRecord_6 swigDelegate6;
  SwigDelegateOdDbDimStyleTableRecord_7 swigDelegate7;
  SwigDelegateOdDbDimStyleTableRecord_8 swigDelegate8;
  SwigDelegateOdDbDimStyleTableRecord_9 swigDelegate9;
  SwigDelegateOdDbDimStyleTableRecord_10 swigDelegate10;
  SwigDelegateOdDbDimStyleTableRecord_11 swigDelegate11;
  SwigDelegateOdDbDimStyleTableRecord_12 swigDelegate12;
  /// <summary>
  /// Slot 13 is subErase, which also has a forwarding wrapper above, so it is reached from both
  /// directions. Slots 15, 16 and 17 all belong to subSwapIdWith, one slot per overload, and only
  /// their parameter type lists tell them apart.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_13 swigDelegate13;
  SwigDelegateOdDbDimStyleTableRecord_14 swigDelegate14;
  SwigDelegateOdDbDimStyleTableRecord_15 swigDelegate15;
  SwigDelegateOdDbDimStyleTableRecord_16 swigDelegate16;
  SwigDelegateOdDbDimStyleTableRecord_17 swigDelegate17;
  SwigDelegateOdDbDimStyleTableRecord_18 swigDelegate18;
  /// <summary>
  /// Slots 19 and 20 are dxfIn and dxfOut. Slots 21 and 22 are the DWG field pair, and 23 to 26 are
  /// the DXF field pairs, including the _R12 ones. Each pair has its own slots, so a subclass can
  /// override one pair without affecting the others.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_19 swigDelegate19;
  SwigDelegateOdDbDimStyleTableRecord_20 swigDelegate20;
  SwigDelegateOdDbDimStyleTableRecord_21 swigDelegate21;
  SwigDelegateOdDbDimStyleTableRecord_22 swigDelegate22;
  SwigDelegateOdDbDimStyleTableRecord_23 swigDelegate23;
  SwigDelegateOdDbDimStyleTableRecord_24 swigDelegate24;
  SwigDelegateOdDbDimStyleTableRecord_25 swigDelegate25;
  SwigDelegateOdDbDimStyleTableRecord_26 swigDelegate26;
  SwigDelegateOdDbDimStyleTableRecord_27 swigDelegate27;
  SwigDelegateOdDbDimStyleTableRecord_28 swigDelegate28;
  SwigDelegateOdDbDimStyleTableRecord_29 swigDelegate29;
  SwigDelegateOdDbDimStyleTableRecord_30 swigDelegate30;
  SwigDelegateOdDbDimStyleTableRecord_31 swigDelegate31;
  SwigDelegateOdDbDimStyleTableRecord_32 swigDelegate32;
  SwigDelegateOdDbDimStyleTableRecord_33 swigDelegate33;
  SwigDelegateOdDbDimStyleTableRecord_34 swigDelegate34;
  SwigDelegateOdDbDimStyleTableRecord_35 swigDelegate35;
  SwigDelegateOdDbDimStyleTableRecord_36 swigDelegate36;
  /// <summary>
  /// Slots 37 and 38 are the two erased overloads, one with the erasing flag and one without it.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_37 swigDelegate37;
  SwigDelegateOdDbDimStyleTableRecord_38 swigDelegate38;
  SwigDelegateOdDbDimStyleTableRecord_39 swigDelegate39;
  SwigDelegateOdDbDimStyleTableRecord_40 swigDelegate40;
  SwigDelegateOdDbDimStyleTableRecord_41 swigDelegate41;
  SwigDelegateOdDbDimStyleTableRecord_42 swigDelegate42;
  SwigDelegateOdDbDimStyleTableRecord_43 swigDelegate43;
  SwigDelegateOdDbDimStyleTableRecord_44 swigDelegate44;
  SwigDelegateOdDbDimStyleTableRecord_45 swigDelegate45;
  SwigDelegateOdDbDimStyleTableRecord_46 swigDelegate46;
  SwigDelegateOdDbDimStyleTableRecord_47 swigDelegate47;
  SwigDelegateOdDbDimStyleTableRecord_48 swigDelegate48;
  SwigDelegateOdDbDimStyleTableRecord_49 swigDelegate49;
  /// <summary>
  /// Slots 50 and 51 are the two getObjectSaveVersion overloads. Slots 52 and 53 are the two
  /// decomposeForSave overloads; the second of these adds a save-type argument in front.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_50 swigDelegate50;
  SwigDelegateOdDbDimStyleTableRecord_51 swigDelegate51;
  SwigDelegateOdDbDimStyleTableRecord_52 swigDelegate52;
  SwigDelegateOdDbDimStyleTableRecord_53 swigDelegate53;
  SwigDelegateOdDbDimStyleTableRecord_54 swigDelegate54;
  SwigDelegateOdDbDimStyleTableRecord_55 swigDelegate55;
  SwigDelegateOdDbDimStyleTableRecord_56 swigDelegate56;
  /// <summary>
  /// Slots 57 and 58 are the removeField overloads, one keyed by object id and one by name. Slots
  /// 60 and 61 are getName and setName, whose strings cross the boundary as wide strings.
  /// </summary>
  SwigDelegateOdDbDimStyleTableRecord_57 swigDelegate57;
  SwigDelegateOdDbDimStyleTableRecord_58 swigDelegate58;
  SwigDelegateOdDbDimStyleTableRecord_59 swigDelegate59;
  SwigDelegateOdDbDimStyleTableRecord_60 swigDelegate60;
  SwigDelegateOdDbDimStyleTableRecord_61 swigDelegate61;
  
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer converted by
  /// OdDbDimStyleTableRecord_SWIGUpcast, so the base wrapper holds an address typed for the base
  /// class, while swigCPtr keeps the address as given. cMemoryOwn goes to the base constructor, and
  /// Dispose later reads swigCMemOwn to decide whether to delete. EditorBrowsable Never only hides
  /// the constructor from editor completion lists; it remains callable.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that wrapper methods pass to native code. A null obj gives a zero handle
  /// instead of a NullReferenceException, so a null argument reaches the native side as a null
  /// pointer. After Dispose the stored handle is zero as well, so a disposed wrapper is passed down
  /// the same way.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimStyleTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete. The delete happens only while the handle is non-zero and swigCMemOwn is set. A wrapper
  /// built with cMemoryOwn false has its handle zeroed without deleting anything. A second Dispose
  /// finds the zero handle and goes straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so no later pass through this method can delete the
          // same native object again, even if the delete call itself throws.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDimStyleTableRecord(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so later calls pass a null pointer
        // rather than an address the native side may already have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeated ones, and still inside the lock, so base
      // cleanup for this instance never overlaps with this class's own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this record type and wraps the returned pointer with
  /// Helpers.GetRXObject, passing true for both flags as createObject does. A null pObj goes down
  /// as a zero handle through OdRxObject.getCPtr. If the native cast records an error, the check
  /// below throws before the wrapper built from its result is returned.
  /// </summary>
  public static OdDbDimStyleTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbDimStyleTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimStyleTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code does not throw across the P/Invoke boundary. Instead it records the error in
    // SWIGPendingException, and this check rethrows it as a managed exception straight after the
    // call, discarding ret. Every wrapper in this class repeats the same check, so each native
    // error surfaces at the managed call that caused it.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor from
  /// OdDbDimStyleTableRecord_desc, wrapped with false as GetRXObject's first flag, whereas cast and
  /// createObject pass true there.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
   
  /// <summary>
  /// Chooses between two native entries. When a managed subclass declares its own isA(),
  /// SwigDerivedClassHasMethod returns true and the explicit entry runs the native implementation
  /// directly. A base.isA() call inside that override therefore ends there, instead of dispatching
  /// virtually back into the override and looping. Without an override, the plain entry dispatches
  /// normally. The reflection lookup runs on every call, not just once.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_isASwigExplicitOdDbDimStyleTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-entry dispatch as isA, keyed on a queryX override that takes exactly one
  /// OdRxClass, the type list held in swigMethodTypes0. A null protocolClass is sent as a zero
  /// handle through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_queryXSwigExplicitOdDbDimStyleTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This string overload goes to the __SWIG_0 native entry, while the OdDbHardPointerId overload
  /// further down goes to __SWIG_1. No getter reads back a string set here: dimblk() returns a hard
  /// pointer id.
  /// </summary>
  public void setDimblk(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk__SWIG_0(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same split as setDimblk: this string form uses __SWIG_0, the id form lower down uses __SWIG_1,
  /// and dimblk1() returns only the id.
  /// </summary>
  public void setDimblk1(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk1__SWIG_0(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Routed to __SWIG_0, while setDimblk2(OdDbHardPointerId) uses __SWIG_1. dimblk2() reads back
  /// only the id form.
  /// </summary>
  public void setDimblk2(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk2__SWIG_0(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fourth string setter with the same overload layout: __SWIG_0 here, __SWIG_1 for the
  /// OdDbHardPointerId version, and dimldrblk() returning an id.
  /// </summary>
  public void setDimldrblk(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimldrblk__SWIG_0(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends bgrndTxtColor down by handle and returns a ushort. That is the same type as the
  /// bgrndTxtFlags that setBgrndTxtColor takes next to the colour, so a value read here can be
  /// passed straight back as those flags. A null colour reaches native code as a zero handle.
  /// </summary>
  public ushort getBgrndTxtColor(OdCmColor bgrndTxtColor) {
    ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getBgrndTxtColor(swigCPtr, OdCmColor.getCPtr(bgrndTxtColor));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colour and flags go down in a single native call, so both are set together. Only the colour's
  /// handle crosses; the caller's OdCmColor wrapper keeps its own ownership flag and stays usable
  /// after the call.
  /// </summary>
  public void setBgrndTxtColor(OdCmColor bgrndTxtColor, ushort bgrndTxtFlags) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setBgrndTxtColor(swigCPtr, OdCmColor.getCPtr(bgrndTxtColor), bgrndTxtFlags);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a bool through its own native entry, getExtLineFixLenEnable. This is a different entry
  /// from the one behind the virtual dimfxlon further down, and this class does not link the two.
  /// </summary>
  public bool getExtLineFixLenEnable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getExtLineFixLenEnable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through setExtLineFixLenEnable. setDimfxlon below uses a separate native entry and a
  /// separate managed pair.
  /// </summary>
  public void setExtLineFixLenEnable(bool extLineFixLenEnable) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setExtLineFixLenEnable(swigCPtr, extLineFixLenEnable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a double from getExtLineFixLen. dimfxl further down returns a double from a different
  /// native entry, and the two are not tied together here.
  /// </summary>
  public double getExtLineFixLen() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getExtLineFixLen(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the double unchanged, with no range or sign check on the managed side. Whatever error
  /// the native setter records surfaces through the pending-exception check.
  /// </summary>
  public void setExtLineFixLen(double extLineFixLen) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setExtLineFixLen(swigCPtr, extLineFixLen);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses ushort, while dimarcsym further down uses short through another native entry. A value
  /// such as 40000 fits this getter's type but does not fit dimarcsym's.
  /// </summary>
  public ushort getArcSymbolType() {
    ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getArcSymbolType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes ushort, 0 to 65535, with no managed range check before the native call.
  /// </summary>
  public void setArcSymbolType(ushort arcSymbolType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setArcSymbolType(swigCPtr, arcSymbolType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads a double through getJogAngle; dimjogang reads through a separate entry. Nothing here
  /// converts units, so the number arrives exactly as the native entry returns it.
  /// </summary>
  public double getJogAngle() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getJogAngle(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards jogAngle as given; nothing on the managed side normalises or clamps it.
  /// </summary>
  public void setJogAngle(double jogAngle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setJogAngle(swigCPtr, jogAngle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDbObjectId around the returned pointer with the flag true, in the position
  /// where this class's own constructor takes cMemoryOwn, so every call returns a separate wrapper
  /// object. dimltype further down reads through a different native entry.
  /// </summary>
  public OdDbObjectId getDimLinetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getDimLinetype(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null linetypeId goes down as a zero handle through OdDbObjectId.getCPtr. The caller's id
  /// wrapper is not consumed and can be reused afterwards.
  /// </summary>
  public void setDimLinetype(OdDbObjectId linetypeId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimLinetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same form as getDimLinetype: a fresh OdDbObjectId wrapper per call, flag true, from its own
  /// native entry, separate from dimltex1's.
  /// </summary>
  public OdDbObjectId getDimExt1Linetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getDimExt1Linetype(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter paired with getDimExt1Linetype. Only the handle crosses, so a null id reaches native
  /// code as a zero pointer.
  /// </summary>
  public void setDimExt1Linetype(OdDbObjectId linetypeId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimExt1Linetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of getDimExt1Linetype with its own native entry, separate from dimltex2's; each
  /// call returns a new wrapper.
  /// </summary>
  public OdDbObjectId getDimExt2Linetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getDimExt2Linetype(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with getDimExt2Linetype. setDimltex2 below writes through a different native entry.
  /// </summary>
  public void setDimExt2Linetype(OdDbObjectId linetypeId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimExt2Linetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter without a get prefix, paired with setJogSymbolHeight below. It reads a double through
  /// its own native entry on every call.
  /// </summary>
  public double jogSymbolHeight() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_jogSymbolHeight(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards value unchanged, with no managed range check.
  /// </summary>
  public void setJogSymbolHeight(double value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setJogSymbolHeight(swigCPtr, value);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upper-case pair that goes through the setDIMTALN and getDIMTALN native entries. Unlike most
  /// pairs in this class the setter is declared first, which has no effect at run time.
  /// </summary>
  public void setDIMTALN(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDIMTALN(swigCPtr, value);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing in this class caches the flag, so each call asks the native record again.
  /// </summary>
  public bool getDIMTALN() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getDIMTALN(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the double to setDIMBREAK without any managed check on sign or size.
  /// </summary>
  public void setDIMBREAK(double value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDIMBREAK(swigCPtr, value);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads through getDIMBREAK on each call, with no caching on the managed side.
  /// </summary>
  public double getDIMBREAK() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getDIMBREAK(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Dispatch as in isA, keyed on a dwgInFields(OdDbDwgFiler) override. The native int result is cast
/// to OdResult with no range check. C# allows that cast, so an int with no matching OdResult member
/// comes back as that bare number rather than failing. A null pFiler goes down as a zero handle.
/// </summary>
public  override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dwgInFieldsSwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/// <summary>
/// There is no result to return, so a failure reaches the caller only through the pending-exception
/// check. The override test uses swigMethodTypes22, so only a dwgOutFields(OdDbDwgFiler) override
/// counts.
/// </summary>
public  override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dwgOutFieldsSwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// DXF counterpart of dwgInFields, with the same override test and the same unchecked
/// int-to-OdResult cast, keyed on reflection slot 23.
/// </summary>
public  override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfInFieldsSwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/// <summary>
/// Same pattern as dwgOutFields for a DXF filer, using reflection slot 24. With no return value,
/// any failure can only surface as an exception.
/// </summary>
public  override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfOutFieldsSwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// _R12 variant with its own native entries and reflection slot 25. Overriding dxfInFields
/// therefore does not change which entry this method picks.
/// </summary>
public  override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfInFields_R12SwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

/// <summary>
/// _R12 writer on slot 26. It is independent of dxfOutFields in the same way that dxfInFields_R12
/// is independent of dxfInFields.
/// </summary>
public  override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfOutFields_R12SwigExplicitOdDbDimStyleTableRecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arrowType is cast to int for the native call, so any value of OdDb_DimArrowFlags, named member
  /// or not, goes down unchanged. The result is wrapped in a new OdDbObjectId with the flag true.
  /// </summary>
  public OdDbObjectId arrowId(OdDb_DimArrowFlags arrowType) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_arrowId(swigCPtr, (int)arrowType), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native record on each call; the bool is not cached here.
  /// </summary>
  public bool isModifiedForRecompute() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_isModifiedForRecompute(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatch as in isA, keyed on a subErase(bool) override. Director slot 13 calls this same
  /// virtual method from native code, so an override runs for both managed and native callers. A
  /// base.subErase call from that override takes the explicit entry and stops there. The int result
  /// is cast to OdResult unchecked.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
    int ret = (SwigDerivedClassHasMethod("subErase", swigMethodTypes13) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_subEraseSwigExplicitOdDbDimStyleTableRecord(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_subErase(swigCPtr, erasing));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Passes pClsid through as a raw pointer, with no wrapping and no null check, so a zero pointer
  /// goes down as is. Although the method is virtual, it has no director slot, so an override is
  /// reached only from managed callers.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, so it can be called with a native
  /// address alone, before any wrapper exists. The string the native entry returns is passed back
  /// unchanged.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the native createObject entry makes the record, and Helpers.GetRXObject wraps
  /// it with both flags true, as cast does. A native error during creation is rethrown before the
  /// wrapper is returned.
  /// </summary>
  public static OdDbDimStyleTableRecord createObject() {
    OdDbDimStyleTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDimStyleTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dim getters and setters from here on are virtual, so a subclass may override them, but
  /// none has a director slot in SwigDirectorConnect. Native code reading this style never reaches
  /// such an override; only calls made through a managed reference do. Each one forwards to a
  /// native entry of the same name and keeps no managed copy. This pair uses short, −32768 to
  /// 32767, without a managed range check.
  /// </summary>
  public virtual short dimadec() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimadec(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimadec(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimadec(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool in both directions, read fresh from the native record on every call. Nothing else in
  /// this class reads the value.
  /// </summary>
  public virtual bool dimalt() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimalt(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimalt(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimalt(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ushort, 0 to 65535, whereas dimadec and dimalttd use short. Moving a value between them needs
  /// an explicit C# conversion, and a negative int from a caller cannot be passed without one.
  /// </summary>
  public virtual ushort dimaltd() {
    ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltd(ushort val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltd(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double in both directions, with no managed validation, so 0, negative values and NaN all
  /// reach the native setter.
  /// </summary>
  public virtual double dimaltf() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltf(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltf(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltf(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same unchecked double handling as dimaltf; the getter asks the native entry dimaltrnd on each
  /// call.
  /// </summary>
  public virtual double dimaltrnd() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltrnd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltrnd(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltrnd(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, −32768 to 32767, with no mapping to an enum on the managed side.
  /// </summary>
  public virtual short dimalttd() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimalttd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimalttd(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimalttd(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byte, 0 to 255. A caller holding an int must cast, and an unchecked cast wraps: (byte)300
  /// becomes 44, since 300 − 256 = 44.
  /// </summary>
  public virtual byte dimalttz() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimalttz(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimalttz(byte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimalttz(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions; any code values are interpreted only by the native side.
  /// </summary>
  public virtual short dimaltu() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltu(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltu(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltu(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byte, like dimalttz, with the same wrapping rule for casts from wider types.
  /// </summary>
  public virtual byte dimaltz() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltz(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltz(byte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltz(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Strings cross through the P/Invoke marshaler, and each get returns a new managed string, so
  /// results should be compared with string equality. setDimapost does no null or length check of
  /// its own before the native call.
  /// </summary>
  public virtual string dimapost() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimapost(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimapost(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimapost(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double read fresh on every call and forwarded unchanged on set.
  /// </summary>
  public virtual double dimasz() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimasz(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimasz(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimasz(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, with no enum mapping here.
  /// </summary>
  public virtual short dimaunit() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaunit(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaunit(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaunit(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions; any bit meaning is interpreted only by the native side.
  /// </summary>
  public virtual short dimazin() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimazin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimazin(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimazin(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double; negative values pass through the setter like any other value.
  /// </summary>
  public virtual double dimcen() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimcen(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimcen(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimcen(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter builds a new OdCmColor wrapper with the flag true on every call, so two calls never
  /// return the same managed object. The setter passes only the handle: a null colour becomes a
  /// zero handle, and the caller keeps and disposes its own wrapper.
  /// </summary>
  public virtual OdCmColor dimclrd() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimclrd(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimclrd(OdCmColor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimclrd(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same fresh-wrapper get and handle-only set as dimclrd.
  /// </summary>
  public virtual OdCmColor dimclre() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimclre(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimclre(OdCmColor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimclre(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Third colour pair, following the dimclrd pattern.
  /// </summary>
  public virtual OdCmColor dimclrt() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimclrt(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimclrt(OdCmColor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimclrt(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, the same type that dimadec and dimtdec use.
  /// </summary>
  public virtual short dimdec() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimdec(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimdec(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimdec(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, read on every call and forwarded unchecked.
  /// </summary>
  public virtual double dimdle() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimdle(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimdle(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimdle(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, handled like dimdle.
  /// </summary>
  public virtual double dimdli() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimdli(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimdli(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimdli(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, read fresh on each call.
  /// </summary>
  public virtual short dimdsep() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimdsep(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimdsep(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimdsep(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double with no managed validation on set.
  /// </summary>
  public virtual double dimexe() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimexe(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimexe(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimexe(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, handled like dimexe.
  /// </summary>
  public virtual double dimexo() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimexo(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimexo(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimexo(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions; nothing here restricts which short values may be set.
  /// </summary>
  public virtual short dimfrac() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimfrac(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimfrac(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimfrac(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double; a negative value reaches the native setter unchanged.
  /// </summary>
  public virtual double dimgap() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimgap(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimgap(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimgap(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ushort, like dimaltd and unlike the short-typed pairs around it.
  /// </summary>
  public virtual ushort dimjust() {
    ushort ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimjust(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimjust(ushort val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimjust(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdDbHardPointerId wrapper with the flag true. The setter overload taking that
  /// type calls __SWIG_1, while setDimldrblk(string) near the top calls __SWIG_0.
  /// </summary>
  public virtual OdDbHardPointerId dimldrblk() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimldrblk(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimldrblk(OdDbHardPointerId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimldrblk__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, read and written without any scaling on the managed side.
  /// </summary>
  public virtual double dimlfac() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimlfac(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimlfac(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimlfac(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool, read fresh from the native record on each call.
  /// </summary>
  public virtual bool dimlim() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimlim(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimlim(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimlim(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions.
  /// </summary>
  public virtual short dimlunit() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimlunit(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimlunit(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimlunit(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LineWeight travels as int: the getter casts the native int to the enum and the setter casts it
  /// back. Neither checks that the number is a named member, so an unnamed value round-trips
  /// unchanged.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.LineWeight dimlwd() {
    QUALENIX.Kernel.TD_RootIntegrated.LineWeight ret = (QUALENIX.Kernel.TD_RootIntegrated.LineWeight)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimlwd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimlwd(QUALENIX.Kernel.TD_RootIntegrated.LineWeight val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimlwd(swigCPtr, (int)val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same unchecked int cast in both directions as dimlwd.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.LineWeight dimlwe() {
    QUALENIX.Kernel.TD_RootIntegrated.LineWeight ret = (QUALENIX.Kernel.TD_RootIntegrated.LineWeight)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimlwe(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimlwe(QUALENIX.Kernel.TD_RootIntegrated.LineWeight val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimlwe(swigCPtr, (int)val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A string, with the same marshaling as dimapost: a new managed string per get, and no managed
  /// null check on set.
  /// </summary>
  public virtual string dimpost() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimpost(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimpost(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimpost(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, forwarded unchanged.
  /// </summary>
  public virtual double dimrnd() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimrnd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimrnd(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimrnd(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool in both directions.
  /// </summary>
  public virtual bool dimsah() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimsah(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimsah(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimsah(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double; zero and negative values are not filtered here.
  /// </summary>
  public virtual double dimscale() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimscale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimscale(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimscale(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool; dimsd2 below is a separate native value, with nothing here tying the two together.
  /// </summary>
  public virtual bool dimsd1() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimsd1(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimsd1(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimsd1(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool dimsd2() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimsd2(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimsd2(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimsd2(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool; dimse2 below is stored through its own entries.
  /// </summary>
  public virtual bool dimse1() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimse1(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimse1(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimse1(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool dimse2() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimse2(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimse2(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimse2(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, unchecked.
  /// </summary>
  public virtual short dimtad() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtad(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtad(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtad(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short, the same type as dimdec.
  /// </summary>
  public virtual short dimtdec() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtdec(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtdec(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtdec(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, read on every call.
  /// </summary>
  public virtual double dimtfac() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtfac(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtfac(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtfac(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool in both directions.
  /// </summary>
  public virtual bool dimtih() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtih(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtih(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtih(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, read and written without any sign check.
  /// </summary>
  public virtual double dimtm() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtm(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtm(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtm(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool dimtoh() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtoh(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtoh(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtoh(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool; dimtm and dimtp are separate doubles, unaffected here.
  /// </summary>
  public virtual bool dimtol() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtol(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtol(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtol(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byte, 0 to 255; as with dimalttz, a cast from int wraps values above 255.
  /// </summary>
  public virtual byte dimtolj() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtolj(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtolj(byte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtolj(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, forwarded unchanged.
  /// </summary>
  public virtual double dimtp() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtp(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtp(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtp(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, read fresh on every call.
  /// </summary>
  public virtual double dimtsz() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtsz(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtsz(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtsz(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, with no managed validation.
  /// </summary>
  public virtual double dimtvp() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtvp(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtvp(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtvp(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdDbObjectId wrapper with the flag true on every call. The setter sends only the
  /// handle, and a null id becomes a zero pointer.
  /// </summary>
  public virtual OdDbObjectId dimtxsty() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtxsty(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtxsty(OdDbObjectId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtxsty(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double; zero and negatives pass through the setter unfiltered.
  /// </summary>
  public virtual double dimtxt() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtxt(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtxt(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtxt(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byte, 0 to 255, the same type as dimzin and dimtolj.
  /// </summary>
  public virtual byte dimtzin() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtzin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtzin(byte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtzin(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool dimupt() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimupt(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimupt(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimupt(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// byte; any bit meaning is interpreted only by the native side.
  /// </summary>
  public virtual byte dimzin() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimzin(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimzin(byte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimzin(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double through its own native entries, separate from getExtLineFixLen and setExtLineFixLen
  /// above.
  /// </summary>
  public virtual double dimfxl() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimfxl(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimfxl(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimfxl(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool through entries separate from getExtLineFixLenEnable and setExtLineFixLenEnable.
  /// </summary>
  public virtual bool dimfxlon() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimfxlon(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimfxlon(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimfxlon(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double through entries separate from getJogAngle and setJogAngle.
  /// </summary>
  public virtual double dimjogang() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimjogang(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimjogang(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimjogang(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions.
  /// </summary>
  public virtual short dimtfill() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtfill(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtfill(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtfill(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Colour pair with the dimclrd pattern: a fresh wrapper on each get and a handle-only set.
  /// </summary>
  public virtual OdCmColor dimtfillclr() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtfillclr(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtfillclr(OdCmColor val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtfillclr(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short here, while getArcSymbolType above uses ushort through another entry, so a value of
  /// 40000 read there cannot be passed to setDimarcsym without a conversion.
  /// </summary>
  public virtual short dimarcsym() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimarcsym(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimarcsym(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimarcsym(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object-id pair with a fresh wrapper per get, separate from getDimLinetype's native entry.
  /// </summary>
  public virtual OdDbObjectId dimltype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimltype(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimltype(OdDbObjectId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimltype(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from getDimExt1Linetype's entry; a new wrapper is returned per call.
  /// </summary>
  public virtual OdDbObjectId dimltex1() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimltex1(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimltex1(OdDbObjectId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimltex1(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate from getDimExt2Linetype's entry, with the same wrapper handling as dimltex1.
  /// </summary>
  public virtual OdDbObjectId dimltex2() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimltex2(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimltex2(OdDbObjectId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimltex2(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool, read fresh on each call.
  /// </summary>
  public virtual bool dimtxtdirection() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtxtdirection(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtxtdirection(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtxtdirection(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, forwarded unchanged.
  /// </summary>
  public virtual double dimmzf() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimmzf(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimmzf(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimmzf(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A string, with dimapost's marshaling behaviour.
  /// </summary>
  public virtual string dimmzs() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimmzs(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimmzs(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimmzs(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A double, handled like dimmzf.
  /// </summary>
  public virtual double dimaltmzf() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltmzf(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltmzf(double val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltmzf(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A string, handled like dimmzs.
  /// </summary>
  public virtual string dimaltmzs() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimaltmzs(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimaltmzs(string val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimaltmzs(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdDbHardPointerId wrapper on every call. setDimblk with this type calls
  /// __SWIG_1; the string overload near the top calls __SWIG_0.
  /// </summary>
  public virtual OdDbHardPointerId dimblk() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimblk(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimblk(OdDbHardPointerId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same layout as dimblk: the id getter plus an id setter on __SWIG_1.
  /// </summary>
  public virtual OdDbHardPointerId dimblk1() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimblk1(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimblk1(OdDbHardPointerId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk1__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same layout as dimblk, for the dimblk2 entries.
  /// </summary>
  public virtual OdDbHardPointerId dimblk2() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimblk2(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimblk2(OdDbHardPointerId val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimblk2__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short in both directions, unchecked.
  /// </summary>
  public virtual short dimatfit() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimatfit(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimatfit(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimatfit(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool in both directions.
  /// </summary>
  public virtual bool dimsoxd() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimsoxd(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimsoxd(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimsoxd(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool dimtix() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtix(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtix(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtix(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// short, with no enum mapping on the managed side.
  /// </summary>
  public virtual short dimtmove() {
    short ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtmove(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtmove(short val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtmove(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool; this is the last of the value pairs before the director code.
  /// </summary>
  public virtual bool dimtofl() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_dimtofl(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDimtofl(bool val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_setDimtofl(swigCPtr, val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate for each virtual method that the runtime type overrides, leaves the other
  /// slots null, and registers all 62 slots with the native object in one call. Each test uses the
  /// slot's own name and type list, so a subclass method with the right name but different
  /// parameters does not count. Example: a subclass overriding only subErase(bool) gets
  /// swigDelegate13 set and 61 null slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdDbDimStyleTableRecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdDbDimStyleTableRecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdDbDimStyleTableRecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdDbDimStyleTableRecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdDbDimStyleTableRecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdDbDimStyleTableRecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdDbDimStyleTableRecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7)) swigDelegate7 = new SwigDelegateOdDbDimStyleTableRecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8)) swigDelegate8 = new SwigDelegateOdDbDimStyleTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9)) swigDelegate9 = new SwigDelegateOdDbDimStyleTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10)) swigDelegate10 = new SwigDelegateOdDbDimStyleTableRecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11)) swigDelegate11 = new SwigDelegateOdDbDimStyleTableRecord_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) swigDelegate12 = new SwigDelegateOdDbDimStyleTableRecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) swigDelegate13 = new SwigDelegateOdDbDimStyleTableRecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14)) swigDelegate14 = new SwigDelegateOdDbDimStyleTableRecord_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads, each with its own type list, so overriding only the
    // three-argument form sets slot 15 alone.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15)) swigDelegate15 = new SwigDelegateOdDbDimStyleTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16)) swigDelegate16 = new SwigDelegateOdDbDimStyleTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17)) swigDelegate17 = new SwigDelegateOdDbDimStyleTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18)) swigDelegate18 = new SwigDelegateOdDbDimStyleTableRecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19)) swigDelegate19 = new SwigDelegateOdDbDimStyleTableRecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20)) swigDelegate20 = new SwigDelegateOdDbDimStyleTableRecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) swigDelegate21 = new SwigDelegateOdDbDimStyleTableRecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) swigDelegate22 = new SwigDelegateOdDbDimStyleTableRecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) swigDelegate23 = new SwigDelegateOdDbDimStyleTableRecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) swigDelegate24 = new SwigDelegateOdDbDimStyleTableRecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25)) swigDelegate25 = new SwigDelegateOdDbDimStyleTableRecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26)) swigDelegate26 = new SwigDelegateOdDbDimStyleTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27)) swigDelegate27 = new SwigDelegateOdDbDimStyleTableRecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28)) swigDelegate28 = new SwigDelegateOdDbDimStyleTableRecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29)) swigDelegate29 = new SwigDelegateOdDbDimStyleTableRecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30)) swigDelegate30 = new SwigDelegateOdDbDimStyleTableRecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31)) swigDelegate31 = new SwigDelegateOdDbDimStyleTableRecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32)) swigDelegate32 = new SwigDelegateOdDbDimStyleTableRecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33)) swigDelegate33 = new SwigDelegateOdDbDimStyleTableRecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34)) swigDelegate34 = new SwigDelegateOdDbDimStyleTableRecord_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35)) swigDelegate35 = new SwigDelegateOdDbDimStyleTableRecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36)) swigDelegate36 = new SwigDelegateOdDbDimStyleTableRecord_36(SwigDirectorMethodcopied);
    // Two erased overloads; overriding only erased(OdDbObject, bool) sets slot 37 and leaves slot
    // 38 null.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37)) swigDelegate37 = new SwigDelegateOdDbDimStyleTableRecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38)) swigDelegate38 = new SwigDelegateOdDbDimStyleTableRecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39)) swigDelegate39 = new SwigDelegateOdDbDimStyleTableRecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40)) swigDelegate40 = new SwigDelegateOdDbDimStyleTableRecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41)) swigDelegate41 = new SwigDelegateOdDbDimStyleTableRecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42)) swigDelegate42 = new SwigDelegateOdDbDimStyleTableRecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43)) swigDelegate43 = new SwigDelegateOdDbDimStyleTableRecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44)) swigDelegate44 = new SwigDelegateOdDbDimStyleTableRecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45)) swigDelegate45 = new SwigDelegateOdDbDimStyleTableRecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46)) swigDelegate46 = new SwigDelegateOdDbDimStyleTableRecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47)) swigDelegate47 = new SwigDelegateOdDbDimStyleTableRecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48)) swigDelegate48 = new SwigDelegateOdDbDimStyleTableRecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49)) swigDelegate49 = new SwigDelegateOdDbDimStyleTableRecord_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50)) swigDelegate50 = new SwigDelegateOdDbDimStyleTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51)) swigDelegate51 = new SwigDelegateOdDbDimStyleTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52)) swigDelegate52 = new SwigDelegateOdDbDimStyleTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53)) swigDelegate53 = new SwigDelegateOdDbDimStyleTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54)) swigDelegate54 = new SwigDelegateOdDbDimStyleTableRecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55)) swigDelegate55 = new SwigDelegateOdDbDimStyleTableRecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56)) swigDelegate56 = new SwigDelegateOdDbDimStyleTableRecord_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57)) swigDelegate57 = new SwigDelegateOdDbDimStyleTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58)) swigDelegate58 = new SwigDelegateOdDbDimStyleTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59)) swigDelegate59 = new SwigDelegateOdDbDimStyleTableRecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes60)) swigDelegate60 = new SwigDelegateOdDbDimStyleTableRecord_60(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes61)) swigDelegate61 = new SwigDelegateOdDbDimStyleTableRecord_61(SwigDirectorMethodsetName);
    // Passes the delegates in slot order. For a null slot, the native object keeps running its own
    // implementation; for a set slot, it calls back into the matching SwigDirectorMethod. The
    // fields, not this call, keep the delegates alive afterwards.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDimStyleTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// Finds the instance method, public or not, whose name and exact parameter types match,
  /// searching from the runtime type upward. It answers true only if the class that declares that
  /// method derives from OdDbDimStyleTableRecord. For a plain OdDbDimStyleTableRecord, isA resolves
  /// to the override declared here and copyFrom to a base class, so both give false. A subclass
  /// that declares isA() makes the answer true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf excludes the type itself, which is why a method declared here or in a base
    // class gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDimStyleTableRecord));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for native calls to queryX. protocolClass is wrapped with GetRXObject(…, false,
  /// false), the virtual queryX runs so a subclass override is reached, and the raw handle of the
  /// result goes back; a null result gives a zero pointer through getCPtr. Unlike the void
  /// callbacks, this one has no try/catch, so an exception from the override is not passed to
  /// throw_native_OdError.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the isA result; getCPtr turns a null result into a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Wraps pSource and calls the virtual copyFrom. Exceptions are caught here rather than left to
  /// reach the native caller. The three OdError kinds, most specific first, go to
  /// throw_native_OdError with the exception object. Anything else goes to
  /// throw_native_exception_string with its ToString text, so only that text survives. The void
  /// callbacks below use the same four handlers.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result of drawableType to int for the native caller; there is no try/catch
  /// here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the bool straight back, with no conversion or exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wrapped in an immediately invoked Func&lt;IntPtr&gt; so that a try/catch can surround a body
  /// that returns a value. On success the id's raw handle is returned; on error the exception is
  /// forwarded as in copyFrom and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        // The throw after forwarding gives every path through the lambda a return or a throw,
        // which C# requires for a Func<IntPtr>. It runs only if throw_native_OdError returns
        // instead of throwing.
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps pNode as an OdGsCache with flags false and false, then calls the virtual setGsNode
  /// inside the copyFrom handlers.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Raw handle of the gsNode result, or a zero pointer when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps vd as an OdGiViewportDraw and returns the override's uint flags unchanged; there is no
  /// try/catch.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the uint flags with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// ownerId is wrapped with the flag true, whereas subSwapIdWith, the reactor callbacks and
  /// objectClosed pass false for the same kind of pointer. Exception handling is as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
    setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// mode is cast from int to OdDb_OpenMode, and the OdResult is cast back to int; both casts are
  /// unchecked, and there is no try/catch.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// There are no arguments to convert, only the exception forwarding used in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridges native calls to the virtual subErase. An override that calls base.subErase reaches the
  /// explicit native entry chosen in subErase above, so the round trip ends there.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// pNewObject is wrapped as an OdDbObject before subHandOverTo runs.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument overload on slot 15: otherId is wrapped with the flag false, and both bools are
  /// passed as received.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument overload on slot 16, with the same wrapping.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument overload on slot 17, so the override is called without the swap flags.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo becomes null rather than a wrapper around a null pointer, so an override can
  /// test for null. Otherwise the wrapper is built with the flag false.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer and casts the OdResult to int, with no try/catch.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Wraps pFiler as an OdDbDxfFiler and uses the copyFrom exception handling.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the virtual dwgInFields. If the override calls base.dwgInFields, that method sees the
  /// override through SwigDerivedClassHasMethod and uses the explicit native entry. Trace: native
  /// call, then this delegate, then the override, then base.dwgInFields, then the explicit entry;
  /// the result comes back and is cast to int here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Writer counterpart: a thrown exception is forwarded, and otherwise nothing is returned.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same as dwgInFields but for a DXF filer: the OdResult is cast to int, and there is no
  /// try/catch.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF writer callback, using the copyFrom handlers.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// _R12 reader callback. Its own slot, 25, means it is connected only for a dxfInFields_R12
  /// override.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// _R12 writer callback on slot 26, with the same handlers as dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the enum result of mergeStyle to int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a wide string and is marshaled into a managed string. The resulting
  /// OdResBuf goes back as a raw handle, which is zero when null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps pRb as an OdResBuf for setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two arguments are wrapped separately, the filer as an OdDbDwgFiler and the class object as
  /// an OdRxClass, both with flags false.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// objId is wrapped with the flag false, then addPersistentReactor runs.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same wrapping and handlers.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pSubObj is wrapped as an OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// No arguments; only exception forwarding.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// ownerIdMap arrives packed. director_UnpackData yields the current map pointer and the original
  /// one, the map is wrapped and passed by ref so the override may replace it, and the finally
  /// block writes any replacement back and frees the packed data. If the override assigns a
  /// different OdDbIdMapping, its handle differs from argp_ownerIdMap, so
  /// director_callUpdateFunction gets the original pointer and the new handle; otherwise no update
  /// is made.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr argp_ownerIdMap;
    IntPtr orig_argp_ownerIdMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out argp_ownerIdMap, out orig_argp_ownerIdMap);
    // Wrapped with GetRXObject flags false and true, unlike the false and false used for the other
    // arguments.
    OdDbIdMapping tmp_ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(argp_ownerIdMap, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref tmp_ownerIdMap);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Runs in finally, so the write-back and freeing happen even when the override threw and the
      // exception was forwarded. A null tmp_ownerIdMap gives a zero handle here through getCPtr.
      IntPtr new_ownerIdMap = OdDbIdMapping.getCPtr(tmp_ownerIdMap).Handle;
      if (argp_ownerIdMap != new_ownerIdMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(orig_argp_ownerIdMap, new_ownerIdMap);
      }
      // Called exactly once per callback, after the update check, whichever path the try took.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  /// <summary>
  /// Both object pointers are wrapped as OdDbObject with flags false before copied runs.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased with the erasing flag, slot 37; the bool is passed as received.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased without the flag, slot 38, reached only when that overload is overridden.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One object pointer is wrapped as an OdDbObject, then goodbye runs inside the copyFrom
  /// handlers.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two object pointers, the object and its sub-object, are each wrapped as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object, wrapped with the flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye, for modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as copyFrom, but on slot 49 and calling copyMeFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// pFiler is wrapped as an OdDbFiler, and the DwgVersion result is cast to int; there is no
  /// try/catch.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// One-argument overload on slot 51, with the same result cast.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver is cast from int to DwgVersion, and replaceId is wrapped with the flag false. The raw
  /// handle of the returned OdDbObject goes back, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Adds a format int, cast to OdDb_SaveType, ahead of the version, and is otherwise identical to
  /// the overload above.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// format and version are cast from int, and a zero pAuditInfo becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Raw handle of the drawable result, or zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the Func&lt;IntPtr&gt; pattern of the id callback. fieldName arrives as a wide string,
  /// pField is wrapped as an OdDbField, and the returned id's handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// fieldId is wrapped with the flag true, and the OdResult is cast to int; there is no try/catch.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name, using the Func&lt;IntPtr&gt; pattern; the returned id's handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
        throw outE;
      }
      catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps pClass, calls saveAsClass, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The managed string result is marshaled back to the native caller as a wide string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// sName arrives as a wide string, and setName runs inside the copyFrom handlers.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    try {
      setName(sName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError outE) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(outE);
    }
    catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    
  }

  /// <summary>
  /// Exact parameter lists given to GetMethod in SwigDerivedClassHasMethod, one per slot; an empty
  /// array means no parameters. Because they are static, they are built once per process rather
  /// than once per wrapper.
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
  /// <summary>
  /// Entries 15, 16 and 17 list three, two and one parameters, which is what separates the
  /// subSwapIdWith overloads.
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
  /// MakeByRefType matches the ref OdDbIdMapping parameter that appendToOwner takes; a plain typeof
  /// would not match a ref parameter in the reflection lookup.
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
  /// out parameters are by-ref types to reflection as well, so this entry and entries 52 and 53 use
  /// MakeByRefType for them.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes60 = new Type[] {  };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(string) };
  /// <summary>
  /// Delegate types that match the native callback signatures: objects cross as IntPtr, enums and
  /// results as int, and strings as wide strings where marked. Type N must keep the parameter order
  /// of the SwigDirectorMethod assigned to slot N.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_1();
  public delegate void SwigDelegateOdDbDimStyleTableRecord_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_3();
  public delegate bool SwigDelegateOdDbDimStyleTableRecord_4();
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_5();
  public delegate void SwigDelegateOdDbDimStyleTableRecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_7();
  public delegate uint SwigDelegateOdDbDimStyleTableRecord_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbDimStyleTableRecord_9();
  public delegate void SwigDelegateOdDbDimStyleTableRecord_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_12();
  public delegate int SwigDelegateOdDbDimStyleTableRecord_13(bool erasing);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_27();
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_31(IntPtr objId);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_32(IntPtr objId);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_34();
  public delegate void SwigDelegateOdDbDimStyleTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_49(IntPtr pSource);
  /// <summary>
  /// Takes MaintReleaseVer as the native side passes it, alongside the filer pointer.
  /// </summary>
  public delegate int SwigDelegateOdDbDimStyleTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbDimStyleTableRecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_55();
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbDimStyleTableRecord_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbDimStyleTableRecord_59(IntPtr pClass);
  /// <summary>
  /// Marks the returned string for marshaling as a wide string, to match SwigDirectorMethodgetName.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbDimStyleTableRecord_60();
  public delegate void SwigDelegateOdDbDimStyleTableRecord_61([MarshalAs(UnmanagedType.LPWStr)] string sName);

}

}
