/*
 * Wraps a native scale object behind a handle and forwards each managed call to a native entry
 * point, then rethrows any exception the native side left pending. Managed subclasses can replace
 * the native virtual behaviour. SwigDirectorConnect uses SwigDerivedClassHasMethod, a reflection
 * test, to find which virtual methods the runtime type overrides, builds a delegate for each, and
 * hands all of them to the native object. Native code then calls back into the matching
 * SwigDirectorMethod handler. The public virtual wrappers use the same reflection test to choose
 * between the plain native entry and an explicit base entry, so a base call from an override
 * reaches native code instead of looping back. Disposal deletes the native object only while this
 * wrapper still owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using OdActivationManager = QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_Globals;
using System.Runtime.InteropServices;

using System;
using System.ComponentModel;
using System.Reflection;

   /// <summary>
   ///  Scale
   /// </summary>
public class OdDbScale : OdDbObject
{
   #pragma warning disable 1591

   /// <summary>
   /// Raw native pointer to this object as the scale type, separate from the upcast copy the base
   /// class keeps. Dispose zeroes it, after which every wrapper call passes a null handle to native
   /// code.
   /// </summary>
   private HandleRef swigCPtr;
   /// <summary>
   /// One slot per overridable native virtual, numbered like swigMethodTypes0 to 60 and the
   /// delegate types at the end of the class. A slot stays null unless SwigDirectorConnect finds an
   /// override. Keeping the delegates in fields keeps them reachable for the garbage collector
   /// while native code may still call them through function pointers.
   /// </summary>
   private SwigDelegateOdDbScale_0 swigDelegate0;
   private SwigDelegateOdDbScale_1 swigDelegate1;
   private SwigDelegateOdDbScale_2 swigDelegate2;
   private SwigDelegateOdDbScale_3 swigDelegate3;
   private SwigDelegateOdDbScale_4 swigDelegate4;
   private SwigDelegateOdDbScale_5 swigDelegate5;
   private SwigDelegateOdDbScale_6 swigDelegate6;
   private SwigDelegateOdDbScale_7 swigDelegate7;
   private SwigDelegateOdDbScale_8 swigDelegate8;
   private SwigDelegateOdDbScale_9 swigDelegate9;
   private SwigDelegateOdDbScale_10 swigDelegate10;
   private SwigDelegateOdDbScale_11 swigDelegate11;
   private SwigDelegateOdDbScale_12 swigDelegate12;
   private SwigDelegateOdDbScale_13 swigDelegate13;
   private SwigDelegateOdDbScale_14 swigDelegate14;
   private SwigDelegateOdDbScale_15 swigDelegate15;
   private SwigDelegateOdDbScale_16 swigDelegate16;
   private SwigDelegateOdDbScale_17 swigDelegate17;
   private SwigDelegateOdDbScale_18 swigDelegate18;
   private SwigDelegateOdDbScale_19 swigDelegate19;
   private SwigDelegateOdDbScale_20 swigDelegate20;
   private SwigDelegateOdDbScale_21 swigDelegate21;
   private SwigDelegateOdDbScale_22 swigDelegate22;
   private SwigDelegateOdDbScale_23 swigDelegate23;
   private SwigDelegateOdDbScale_24 swigDelegate24;
   private SwigDelegateOdDbScale_25 swigDelegate25;
   private SwigDelegateOdDbScale_26 swigDelegate26;
   private SwigDelegateOdDbScale_27 swigDelegate27;
   private SwigDelegateOdDbScale_28 swigDelegate28;
   private SwigDelegateOdDbScale_29 swigDelegate29;
   private SwigDelegateOdDbScale_30 swigDelegate30;
   private SwigDelegateOdDbScale_31 swigDelegate31;
   private SwigDelegateOdDbScale_32 swigDelegate32;
   private SwigDelegateOdDbScale_33 swigDelegate33;
   private SwigDelegateOdDbScale_34 swigDelegate34;
   private SwigDelegateOdDbScale_35 swigDelegate35;
   private SwigDelegateOdDbScale_36 swigDelegate36;
   private SwigDelegateOdDbScale_37 swigDelegate37;
   private SwigDelegateOdDbScale_38 swigDelegate38;
   private SwigDelegateOdDbScale_39 swigDelegate39;
   private SwigDelegateOdDbScale_40 swigDelegate40;
   private SwigDelegateOdDbScale_41 swigDelegate41;
   private SwigDelegateOdDbScale_42 swigDelegate42;
   private SwigDelegateOdDbScale_43 swigDelegate43;
   private SwigDelegateOdDbScale_44 swigDelegate44;
   private SwigDelegateOdDbScale_45 swigDelegate45;
   private SwigDelegateOdDbScale_46 swigDelegate46;
   private SwigDelegateOdDbScale_47 swigDelegate47;
   private SwigDelegateOdDbScale_48 swigDelegate48;
   private SwigDelegateOdDbScale_49 swigDelegate49;
   private SwigDelegateOdDbScale_50 swigDelegate50;
   private SwigDelegateOdDbScale_51 swigDelegate51;
   private SwigDelegateOdDbScale_52 swigDelegate52;
   private SwigDelegateOdDbScale_53 swigDelegate53;
   private SwigDelegateOdDbScale_54 swigDelegate54;
   private SwigDelegateOdDbScale_55 swigDelegate55;
   private SwigDelegateOdDbScale_56 swigDelegate56;
   private SwigDelegateOdDbScale_57 swigDelegate57;
   private SwigDelegateOdDbScale_58 swigDelegate58;
   private SwigDelegateOdDbScale_59 swigDelegate59;
   private SwigDelegateOdDbScale_60 swigDelegate60;
   private object locker = new object();

   /// <summary>
   /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes the native
   /// object. The base constructor is given the pointer converted by OdDbScale_SWIGUpcast so the
   /// base wrapper addresses the object as its own type, while swigCPtr keeps the pointer as passed
   /// in.
   /// </summary>
   [EditorBrowsable(EditorBrowsableState.Never)]
   public OdDbScale(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_SWIGUpcast(cPtr), cMemoryOwn)
   {
     swigCPtr = new HandleRef(this, cPtr);
   }

   [EditorBrowsable(EditorBrowsableState.Never)]
   public static HandleRef getCPtr(OdDbScale obj) {
     // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
     // of the caller failing on a null reference.
     return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
   }

   /// <summary>
   /// Locks on the wrapper so that two threads disposing at the same moment cannot both reach the
   /// native delete.
   /// </summary>
   protected override void Dispose(bool disposing) {
     lock(this) {
       // A zero handle means an earlier Dispose already ran, so a second call skips the delete and
       // only reaches base.Dispose.
       if (swigCPtr.Handle != IntPtr.Zero) {
         // Wrappers built with cMemoryOwn false never delete the native object; they only drop
         // their handle.
         if (swigCMemOwn) {
           // The ownership flag is cleared before the delete, so a repeated or re-entrant dispose
           // finds it false and cannot delete the same native object twice.
           swigCMemOwn = false;
           TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbScale(swigCPtr);
         }
         // With the handle zeroed, later calls on this wrapper pass a null pointer and getCPtr
         // returns a zero handle for it.
         swigCPtr = new HandleRef(null, IntPtr.Zero);
       }
       // Runs whether or not this wrapper owned the native object, so the base wrapper always
       // releases its own state as well.
       base.Dispose(disposing);
     }
   }

  /// <summary>
  /// Asks native code to cast the given object to the scale type and wraps the returned pointer,
  /// passing true for both GetRXObject flags as createObject does. A null pObj reaches native code
  /// as a null pointer through getCPtr.
  /// </summary>
  new public static OdDbScale cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbScale ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbScale>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true );
    // Native code cannot throw a managed exception across the call, so it records one as pending.
    // Every wrapper checks the flag right after its native call and rethrows before the result is
    // used or returned.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the scale type itself and needs no instance, whereas isA
  /// reports the class of one object and can be overridden.
  /// </summary>
  new public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_desc(), false, true );
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, this body is only reached through base.isA() from that
    // override. It therefore calls the explicit OdDbScale entry, which runs the native
    // implementation directly; the plain virtual entry would dispatch back to the managed override
    // and recurse without end. Without an override, the plain entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_isASwigExplicitOdDbScale(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_isA(swigCPtr), false, true );
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same choice as isA, keyed on the single OdRxClass parameter listed in swigMethodTypes0. The
    // protocol class is passed by handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_queryXSwigExplicitOdDbScale(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true );
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name from the native object on every call. Nothing is cached on the managed side, so
  /// a change made by native code is visible at once.
  /// </summary>
  public string scaleName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_scaleName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the name straight through to the native object. Any error native code records is
  /// rethrown right after the call.
  /// </summary>
  public void setScaleName(string sName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_setScaleName(swigCPtr, sName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the ratio held by the native object. This class has no setter for it; only the paper
  /// and drawing units can be set here.
  /// </summary>
  public double scale() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_scale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each unit accessor is its own native call. Reading both units therefore takes two calls and
  /// sees the object as it stands at each one.
  /// </summary>
  public double drawingUnits() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_drawingUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged. No range check happens on the managed side, so zero or
  /// negative values reach native code as given.
  /// </summary>
  public void setDrawingUnits(double vUnits) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_setDrawingUnits(swigCPtr, vUnits);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double paperUnits() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_paperUnits(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with setDrawingUnits, the value is forwarded unchecked, and each unit of the pair is set by
  /// a separate native call.
  /// </summary>
  public void setPaperUnits(double vUnits) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_setPaperUnits(swigCPtr, vUnits);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each flag getter and setter maps one to one onto a native call, with the same pending
  /// exception check after it.
  /// </summary>
  public bool isTemporaryScale() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_isTemporaryScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsTemporaryScale(bool bStatus) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_setIsTemporaryScale(swigCPtr, bStatus);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUnitScale() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_isUnitScale(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bStatus is passed as given. This wrapper does not compare it with the current paper and
  /// drawing units.
  /// </summary>
  public void setIsUnitScale(bool bStatus) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_setIsUnitScale(swigCPtr, bStatus);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg1 is an in and out string. It is copied into a native Unicode buffer, a pointer to that
  /// buffer is passed by reference, and the string is read back only if native code replaced the
  /// pointer.
  /// </summary>
  public void getXRefMangledName(string arg0, ref string arg1, OdDbDatabase arg2) {
    IntPtr swig_ptrTo_arg1 = Marshal.StringToCoTaskMemUni(arg1);
    // Keeps the first pointer so the finally block can tell whether native code swapped in a
    // different buffer.
    IntPtr swig_ptrTo_is_arg1_changed = swig_ptrTo_arg1;
    try {
      // arg0 and the database go in as plain inputs; a null arg2 becomes a zero pointer through
      // getCPtr.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_getXRefMangledName(swigCPtr, arg0, ref swig_ptrTo_arg1, OdDbDatabase.getCPtr(arg2));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
        throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Runs even when the pending exception is rethrown, so a replacement string set before a
      // failure still reaches the caller. For example, if native code leaves the pointer as it
      // was, arg1 keeps the caller's text; if it points it at a new buffer, arg1 becomes the text
      // read from that buffer.
      if (swig_ptrTo_arg1 != swig_ptrTo_is_arg1_changed) {
        arg1 =  Marshal.PtrToStringUni(swig_ptrTo_arg1);
      }
    }
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads this object's fields from a DWG filer, and the native int result is cast to OdResult.
    // The explicit entry is taken when a subclass overrides dwgInFields, so base.dwgInFields()
    // inside that override reads the native fields instead of calling back into the override.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dwgInFieldsSwigExplicitOdDbScale(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Void form of the same choice: if and else replace the conditional expression, and the
    // pending check still follows either branch.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dwgOutFieldsSwigExplicitOdDbScale(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Same pattern as dwgInFields, but with a DXF filer and keyed on swigMethodTypes23.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dxfInFieldsSwigExplicitOdDbScale(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Writes the DXF fields; the explicit entry is used only when a subclass overrides the
    // signature in swigMethodTypes24.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dxfOutFieldsSwigExplicitOdDbScale(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ownerIdMap is passed by reference as a raw pointer so that native code can replace the map the
  /// caller holds.
  /// </summary>
  public override void appendToOwner(OdDbIdPair idPair, OdDbObject pOwnerObject, ref OdDbIdMapping ownerIdMap) {
    // A null map goes to native code as a zero pointer.
    IntPtr m_data_ownerIdMap = (ownerIdMap == null) ? System.IntPtr.Zero : OdDbIdMapping.getCPtr(ownerIdMap).Handle;
    // Saved so the finally block can tell whether native code changed the pointer.
    IntPtr m_temp_ownerIdMap = m_data_ownerIdMap;
    try {
      if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_appendToOwnerSwigExplicitOdDbScale(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), ref m_data_ownerIdMap);
      else
        TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), ref m_data_ownerIdMap);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
        throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // A zero pointer after the call leaves the caller holding null.
      if (m_data_ownerIdMap == System.IntPtr.Zero)
        ownerIdMap = null;
      // A changed pointer is wrapped as a new OdDbIdMapping. For example, if the caller passes
      // null (zero) and native code sets a map, ownerIdMap becomes a new wrapper for that map; if
      // the pointer comes back unchanged, the caller's wrapper is kept. Both checks sit in
      // finally, so they also run when an exception is rethrown.
      if (m_data_ownerIdMap != m_temp_ownerIdMap) {
        ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(m_data_ownerIdMap, true, true);
      }
    }
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult subErase(bool erasing) {
    // erasing is forwarded unchanged and the native int result is cast to OdResult. The explicit
    // or plain entry is chosen as in isA, keyed on the bool signature in swigMethodTypes13.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("subErase", swigMethodTypes13)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_subEraseSwigExplicitOdDbScale(swigCPtr, erasing) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_subErase(swigCPtr, erasing));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass) {
    // Same dispatch choice, keyed on the filer and class pair in swigMethodTypes30.
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_applyPartialUndoSwigExplicitOdDbScale(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer based: asks native code for the class name behind a raw pointer without
  /// creating a wrapper. Declaring it with new hides the base member of the same name, so which
  /// lookup runs depends on the class it is called through.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native scale object and wraps it, passing true for both GetRXObject flags as
  /// cast does. A native error during creation is rethrown before any wrapper is returned.
  /// </summary>
  new public static OdDbScale createObject() {
    OdDbScale ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbScale>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_createObject(), true, true );
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) 
      throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. For each overridable method it checks
  /// whether the runtime type overrides that exact signature and only then creates a delegate. All
  /// 61 slots, null or set, are then passed to native code in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbScale_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbScale_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbScale_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbScale_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbScale_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbScale_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbScale_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbScale_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbScale_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbScale_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbScale_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbScale_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbScale_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbScale_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbScale_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, told apart by swigMethodTypes15, 16 and 17. Each override
    // found gets its own delegate and handler, so overriding one overload does not route the other
    // two to managed code.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbScale_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbScale_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbScale_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbScale_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbScale_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbScale_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbScale_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbScale_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbScale_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbScale_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbScale_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbScale_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbScale_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbScale_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbScale_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbScale_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbScale_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbScale_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbScale_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbScale_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbScale_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbScale_36(SwigDirectorMethodcopied);
    // The two erased overloads are checked separately by parameter list, one with the erasing flag
    // and one without.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbScale_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbScale_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbScale_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbScale_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbScale_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbScale_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbScale_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbScale_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbScale_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbScale_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbScale_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbScale_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbScale_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion and decomposeForSave each have two overloads, matched by their by-ref
    // parameter lists in swigMethodTypes50 to 53.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbScale_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbScale_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbScale_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbScale_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbScale_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbScale_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbScale_56(SwigDirectorMethodsetField);
    // The removeField overloads differ only in taking an id or a name, matched by
    // swigMethodTypes57 and 58.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbScale_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbScale_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbScale_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbScale_60(SwigDirectorMethodsubGetClassID);
    // The argument order must match the native director_connect parameters exactly. A swapped pair
    // would make native code call the wrong handler with mismatched arguments. Null slots are
    // passed as well.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbScale_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the most derived public or non-public instance method on the runtime type with this
    // name and exactly these parameter types.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDbScale itself and for its bases. For example, in a MyScale
    // subclass that overrides isA, DeclaringType is MyScale and the result is true. In a plain
    // OdDbScale the match is OdDbScale's own isA, so the result is false. For a method OdDbScale
    // does not declare, such as copyFrom, DeclaringType is a base class and the result is again
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbScale));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps the raw class pointer, calls the virtual
  /// queryX so the subclass override runs, and returns the raw pointer of the result. It has no
  /// catch clauses, so exceptions from the override are not converted here.
  /// </summary>
  new private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Hands the descriptor pointer from the managed isA override back to native code.
  /// </summary>
  new private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions from the override are passed to throw_native_OdError or, for any other type, to
  /// throw_native_exception_string with the exception text, so they are reported to native code
  /// instead of unwinding across native frames. The catch clauses run from specific types to
  /// Exception, because C# rejects a catch that follows one for its base type.
  /// </summary>
  new private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the delegate signature carries enums as plain ints.
  /// </summary>
  new private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  new private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw stub pointer of the override's id.
  /// </summary>
  new private IntPtr SwigDirectorMethodid() {
    try {
      {
       HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
       return ret.Handle;
      }
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // The throw after each report makes every path of this value-returning method end in a
      // return or a throw, as C# requires. The compiler cannot tell that the report call does not
      // return normally.
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  new private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      // Wraps the cache pointer for the override; errors are reported to native code in the same
      // way as in SwigDirectorMethodcopyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw pointer is wrapped, and the unsigned flags are returned unchanged.
  /// </summary>
  new private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  new private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  new private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      // The id wrapper is built with true as its second argument, whereas most other id-taking
      // handlers here pass false.
      setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethodsubOpen(int mode) {
    // The mode int is cast to OdDb_OpenMode on the way in, and the result is cast back to int on
    // the way out.
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  new private void SwigDirectorMethodsubClose() {
    try {
      // Errors from the close override are reported to native code as in the other void handlers.
      subClose();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Completes the loop with subErase above. Native code calls here only when a subclass overrides
  /// subErase, and base.subErase() inside that override takes the explicit native entry.
  /// </summary>
  new private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  new private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      // Wraps the object that takes over and passes it to the override.
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // Each overload handler calls the matching managed overload, so the override receives the
      // same arguments native code used.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      // A zero pointer becomes null instead of a wrapper around a zero pointer, so the override
      // can test for missing audit info with a null check.
      audit(pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    // The filer pointer is wrapped and the result is cast to int for the native side.
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  new private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    // Native entry for a subclass's dwgInFields override; the OdResult is returned as int.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  new private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  new private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    // Handles the R12 form of DXF input; it has the same signature as dxfInFields and its own
    // delegate slot.
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  new private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethodmergeStyle() {
    // The style result is cast to int without a catch.
    return (int)mergeStyle();
  }

  new private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    // The registered application name arrives as a native wide string and the LPWStr attribute
    // marshals it into a managed string. The result goes back as the raw OdResBuf pointer.
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  new private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      // Wraps the result buffer pointer and passes it to the override.
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodapplyPartialUndo(IntPtr pFiler, IntPtr pClass) {
    try {
      // Both the filer and the class pointer are wrapped before the override runs.
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      // Reactor ids arrive as raw pointers and are wrapped with false as the second argument
      // before reaching the override.
      addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      // Wraps the sub-object whose change is being passed on.
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodxmitPropagateModify() {
    try {
      // Has no arguments to marshal and only forwards the call and reports errors.
      xmitPropagateModify();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The map argument arrives packed. director_UnpackData splits it into the current map pointer
  /// and an update callback, which is used to write a replacement back to native code.
  /// </summary>
  new private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr ref_ownerIdMap, update_ownerIdMap;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out ref_ownerIdMap, out update_ownerIdMap);
    // Wraps the current map so the override can read it or replace it through its ref parameter.
    OdDbIdMapping swig_value_ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(ref_ownerIdMap, false, true);

    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref swig_value_ownerIdMap);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Runs even when the override threw. If the override left the map alone the pointers are
      // equal and nothing is written back; if it assigned another map, that map's pointer goes
      // through the update callback. For example, native code passes map A, the override sets
      // ownerIdMap to map B, and B's pointer is written back.
      IntPtr ref_swig_value_ownerIdMap = OdDbIdMapping.getCPtr(swig_value_ownerIdMap).Handle;
      if (ref_ownerIdMap != ref_swig_value_ownerIdMap) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(update_ownerIdMap, ref_swig_value_ownerIdMap);
      }
      // The packed data is freed in every case, after any write back, so it must not be used
      // beyond this point.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  new private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      // Receives both the source and the new copy as wrapped objects.
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      // Overload with the erasing flag; the one below receives only the object.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      // The notification handlers from here on each wrap the notifying object's pointer, call the
      // matching virtual, and report errors to native code.
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      // Also wraps the sub-object that changed, in the second argument.
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      // Receives an object id instead of an object pointer, wrapped with false as the second
      // argument.
      objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      // Wraps the source as a general OdRxObject, matching the copyMeFrom signature in
      // swigMethodTypes49.
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    // The filer pointer is wrapped as a general OdDbFiler, and the version result is cast to int.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  new private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    // Overload without the maintenance release argument.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  new private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    // The int version is cast to DwgVersion, and the raw pointer of the object the override
    // returns is handed back.
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  new private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    // Like the overload above, with a save format in front that is cast to OdDb_SaveType.
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  new private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      // format and version arrive as ints and are cast to OdDb_SaveType and DwgVersion; a zero
      // audit pointer becomes null, as in the audit handler.
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  new private IntPtr SwigDirectorMethoddrawable() {
    // Returns the raw pointer of the drawable the override gives back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  new private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      // Returns the raw pointer of the OdDbObjectId the override gives back. The throws after each
      // report satisfy the same return rule as in the id handler.
      return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  new private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    // Removes a field by id and returns the override's result as int. The id wrapper is built with
    // true as its second argument, as in setOwnerId.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  new private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      // Removes a field by name and returns the raw pointer of the id the override returns, with
      // throws after reports as in setField.
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    }
    catch (Exception e)
    {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  new private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    // Wraps the incoming class and returns the pointer of the class the override chooses.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  new private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    // The class id pointer reaches the override as an IntPtr with no marshalling, and the result
    // is cast to int.
    return (int)subGetClassID(pClsid);
  }

#pragma warning restore 1591
  /// <summary>
  /// Parameter type lists used with reflection to detect overrides. Index n matches swigDelegate n
  /// and its handler, and an empty array selects the overload with no parameters.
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
  /// <summary>
  /// The three subSwapIdWith lists differ only in how many trailing bools they have, which is how
  /// each overload is found.
  /// </summary>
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
  /// MakeByRefType marks the map parameter as ref, so GetMethod matches appendToOwner with a ref
  /// OdDbIdMapping and not a by-value overload.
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
  /// Reflection uses the same by-ref type for out and ref parameters, so this matches the out
  /// MaintReleaseVer overload.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  /// <summary>
  /// The trailing by-ref bool matches the out exchangeXData parameter of decomposeForSave.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The class id parameter is matched as a plain IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  /// <summary>
  /// Delegate types fix how native code calls the handlers. Objects and ids cross as IntPtr, enums
  /// and result codes as int, flags as uint and strings as LPWStr. They are declared in text order
  /// of their numbers, but only the number ties each one to its slot and handler.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbScale_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbScale_1();
  public delegate void SwigDelegateOdDbScale_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbScale_11(int mode);
  public delegate void SwigDelegateOdDbScale_12();
  public delegate int SwigDelegateOdDbScale_13(bool erasing);
  public delegate void SwigDelegateOdDbScale_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbScale_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbScale_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbScale_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbScale_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbScale_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbScale_2(IntPtr pSource);
  public delegate void SwigDelegateOdDbScale_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbScale_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbScale_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbScale_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbScale_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbScale_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbScale_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbScale_27();
  /// <summary>
  /// The LPWStr attribute on the delegate parameter makes the runtime marshal the native wide
  /// string when native code calls in.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbScale_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbScale_29(IntPtr pRb);
  public delegate int SwigDelegateOdDbScale_3();
  public delegate void SwigDelegateOdDbScale_30(IntPtr pFiler, IntPtr pClass);
  public delegate void SwigDelegateOdDbScale_31(IntPtr objId);
  public delegate void SwigDelegateOdDbScale_32(IntPtr objId);
  public delegate void SwigDelegateOdDbScale_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbScale_34();
  /// <summary>
  /// ownerIdMap crosses as the packed pointer that the appendToOwner handler unpacks.
  /// </summary>
  public delegate void SwigDelegateOdDbScale_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbScale_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbScale_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbScale_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_39(IntPtr pObject);
  public delegate bool SwigDelegateOdDbScale_4();
  public delegate void SwigDelegateOdDbScale_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbScale_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbScale_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbScale_49(IntPtr pSource);
  public delegate IntPtr SwigDelegateOdDbScale_5();
  /// <summary>
  /// MaintReleaseVer crosses by value in this signature.
  /// </summary>
  public delegate int SwigDelegateOdDbScale_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbScale_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbScale_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbScale_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbScale_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbScale_55();
  public delegate IntPtr SwigDelegateOdDbScale_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbScale_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbScale_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbScale_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbScale_6(IntPtr pNode);
  /// <summary>
  /// Last slot, used for subGetClassID and passed to native code as the final connect argument.
  /// </summary>
  public delegate int SwigDelegateOdDbScale_60(IntPtr pClsid);
  public delegate IntPtr SwigDelegateOdDbScale_7();
  public delegate uint SwigDelegateOdDbScale_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbScale_9();

}

}
