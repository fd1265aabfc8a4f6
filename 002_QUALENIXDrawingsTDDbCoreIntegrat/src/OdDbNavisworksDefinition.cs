/*
 * Wraps a native database object that refers to an external model file: it sets and reads the
 * source and active file names, loads and unloads the file, and queries visibility, extents, file
 * type, entity count and whether the file was found. Each public method passes swigCPtr to
 * TD_DbCoreIntegrated_GlobalsPINVOKE and then rethrows any native error left pending. For calls
 * going the other way, SwigDirectorConnect uses reflection to find which virtual methods a derived
 * managed class overrides and registers one delegate per override with the native object. Native
 * code then reaches those overrides through the SwigDirectorMethod bridges, which convert pointers
 * to wrappers and report managed exceptions back to native code.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base OdDbObject receives the upcast pointer, while this class keeps the pointer typed as
/// itself in swigCPtr. Both name the same native object seen as different native types, so every
/// call made for this class passes swigCPtr and not the base's handle.
/// </summary>
public class OdDbNavisworksDefinition : OdDbObject {
  /// <summary>
  /// Native pointer typed as this class; Dispose resets it to a zero handle. Because a HandleRef
  /// names its wrapper, passing it to a P/Invoke call keeps this instance reachable until that call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates built by SwigDirectorConnect, one per overridable native callback, each indexed like
  /// swigMethodTypesN and like its position in the connect call. A field stays null when the
  /// derived class does not override that method. Holding the delegates in fields keeps them alive
  /// for as long as this wrapper lives, which matters because a function pointer marshalled from a
  /// delegate does not by itself stop the delegate from being collected.
  /// </summary>
  SwigDelegateOdDbNavisworksDefinition_0 swigDelegate0;
  SwigDelegateOdDbNavisworksDefinition_1 swigDelegate1;
  SwigDelegateOdDbNavisworksDefinition_2 swigDelegate2;
  SwigDelegateOdDbNavisworksDefinition_3 swigDelegate3;
  SwigDelegateOdDbNavisworksDefinition_4 swigDelegate4;
  SwigDelegateOdDbNavisworksDefinition_5 swigDelegate5;
  SwigDelegateOdDbNavisworksDefinition_6 swigDelegate6;
  SwigDelegateOdDbNavisworksDefinition_7 swigDelegate7;
  SwigDelegateOdDbNavisworksDefinition_8 swigDelegate8;
  SwigDelegateOdDbNavisworksDefinition_9 swigDelegate9;
  SwigDelegateOdDbNavisworksDefinition_10 swigDelegate10;
  SwigDelegateOdDbNavisworksDefinition_11 swigDelegate11;
  SwigDelegateOdDbNavisworksDefinition_12 swigDelegate12;
  SwigDelegateOdDbNavisworksDefinition_13 swigDelegate13;
  SwigDelegateOdDbNavisworksDefinition_14 swigDelegate14;
  /// <summary>
  /// Slots 15 to 17 are the three subSwapIdWith overloads. Only the parameter lists in
  /// swigMethodTypes15 to swigMethodTypes17 tell them apart.
  /// </summary>
  SwigDelegateOdDbNavisworksDefinition_15 swigDelegate15;
  SwigDelegateOdDbNavisworksDefinition_16 swigDelegate16;
  SwigDelegateOdDbNavisworksDefinition_17 swigDelegate17;
  SwigDelegateOdDbNavisworksDefinition_18 swigDelegate18;
  SwigDelegateOdDbNavisworksDefinition_19 swigDelegate19;
  SwigDelegateOdDbNavisworksDefinition_20 swigDelegate20;
  SwigDelegateOdDbNavisworksDefinition_21 swigDelegate21;
  SwigDelegateOdDbNavisworksDefinition_22 swigDelegate22;
  SwigDelegateOdDbNavisworksDefinition_23 swigDelegate23;
  SwigDelegateOdDbNavisworksDefinition_24 swigDelegate24;
  SwigDelegateOdDbNavisworksDefinition_25 swigDelegate25;
  SwigDelegateOdDbNavisworksDefinition_26 swigDelegate26;
  SwigDelegateOdDbNavisworksDefinition_27 swigDelegate27;
  SwigDelegateOdDbNavisworksDefinition_28 swigDelegate28;
  SwigDelegateOdDbNavisworksDefinition_29 swigDelegate29;
  SwigDelegateOdDbNavisworksDefinition_30 swigDelegate30;
  SwigDelegateOdDbNavisworksDefinition_31 swigDelegate31;
  SwigDelegateOdDbNavisworksDefinition_32 swigDelegate32;
  SwigDelegateOdDbNavisworksDefinition_33 swigDelegate33;
  SwigDelegateOdDbNavisworksDefinition_34 swigDelegate34;
  SwigDelegateOdDbNavisworksDefinition_35 swigDelegate35;
  SwigDelegateOdDbNavisworksDefinition_36 swigDelegate36;
  /// <summary>
  /// Slots 37 and 38 are the two erased overloads, with and without the erasing flag.
  /// </summary>
  SwigDelegateOdDbNavisworksDefinition_37 swigDelegate37;
  SwigDelegateOdDbNavisworksDefinition_38 swigDelegate38;
  SwigDelegateOdDbNavisworksDefinition_39 swigDelegate39;
  SwigDelegateOdDbNavisworksDefinition_40 swigDelegate40;
  SwigDelegateOdDbNavisworksDefinition_41 swigDelegate41;
  SwigDelegateOdDbNavisworksDefinition_42 swigDelegate42;
  SwigDelegateOdDbNavisworksDefinition_43 swigDelegate43;
  SwigDelegateOdDbNavisworksDefinition_44 swigDelegate44;
  SwigDelegateOdDbNavisworksDefinition_45 swigDelegate45;
  SwigDelegateOdDbNavisworksDefinition_46 swigDelegate46;
  SwigDelegateOdDbNavisworksDefinition_47 swigDelegate47;
  SwigDelegateOdDbNavisworksDefinition_48 swigDelegate48;
  SwigDelegateOdDbNavisworksDefinition_49 swigDelegate49;
  /// <summary>
  /// Slots 50 and 51 are the getObjectSaveVersion overloads and 52 and 53 the decomposeForSave
  /// overloads. Slots 57 and 58 further down are removeField by id and removeField by name.
  /// </summary>
  SwigDelegateOdDbNavisworksDefinition_50 swigDelegate50;
  SwigDelegateOdDbNavisworksDefinition_51 swigDelegate51;
  SwigDelegateOdDbNavisworksDefinition_52 swigDelegate52;
  SwigDelegateOdDbNavisworksDefinition_53 swigDelegate53;
  SwigDelegateOdDbNavisworksDefinition_54 swigDelegate54;
  SwigDelegateOdDbNavisworksDefinition_55 swigDelegate55;
  SwigDelegateOdDbNavisworksDefinition_56 swigDelegate56;
  SwigDelegateOdDbNavisworksDefinition_57 swigDelegate57;
  SwigDelegateOdDbNavisworksDefinition_58 swigDelegate58;
  SwigDelegateOdDbNavisworksDefinition_59 swigDelegate59;
  SwigDelegateOdDbNavisworksDefinition_60 swigDelegate60;

  object locker = new object();

#pragma warning disable 1591
  /// <summary>
  /// Wraps an existing native pointer. The base constructor gets the pointer converted by
  /// OdDbNavisworksDefinition_SWIGUpcast, and swigCPtr stores the unconverted one. cMemoryOwn
  /// decides whether Dispose deletes the native object. A wrapper built on IntPtr.Zero has a zero
  /// handle, and Dispose skips the delete at this level.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbNavisworksDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle that native calls need. A null wrapper maps to a zero handle instead of
  /// throwing, so passing null to a native method sends a null pointer. A disposed wrapper also
  /// yields a zero handle, because Dispose resets swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbNavisworksDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Under lock(this), if the handle is non-zero and this
  /// wrapper owns the memory, the ownership flag is cleared and then
  /// delete_OdDbNavisworksDefinition runs. A second Dispose therefore finds no ownership or a zero
  /// handle and deletes nothing. The handle is reset whether or not it was owned, and base.Dispose
  /// always runs so the base level can release its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so if the native delete raises an error this
          // level still never tries to delete the same pointer again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbNavisworksDefinition(swigCPtr);
        }
        // A wrapper that does not own its pointer also drops the handle here. Later calls through
        // this instance then pass a zero handle instead of a pointer the owner may already have
        // freed.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the same lock, so the derived and base levels are torn down in one critical
      // section.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. A null argument reaches the
  /// native side as a zero handle via getCPtr. The pointer that comes back is wrapped by
  /// Helpers.GetRXObject with the same flags that createObject uses. A native error raised during
  /// the cast surfaces as a managed exception only on the pending check, after the wrapper has been
  /// built.
  /// </summary>
  public static OdDbNavisworksDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdDbNavisworksDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbNavisworksDefinition>(cPtr, true, true);
    // The native side stores errors raised during the call as pending instead of unwinding through
    // it, and Retrieve rethrows them here. Every wrapper method makes this check right after its
    // native call and before returning the result, so a caller never receives a value from a
    // failed call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type. It is static and needs no instance. Here
  /// GetRXObject gets false as its first flag, as in isA and queryX, whereas cast and createObject
  /// pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_desc();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks one of two native entries. If the runtime type is a derived class that declares its own
  /// isA, the SwigExplicit entry runs this class's native implementation directly; otherwise the
  /// regular virtual entry is used. This matters when an override calls base.isA(): a regular
  /// virtual call would go through the registered callback back into the override and recurse. The
  /// reflection lookup in SwigDerivedClassHasMethod runs on every call.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_isASwigExplicitOdDbNavisworksDefinition(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_isA(swigCPtr);
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Uses the same two-entry dispatch as isA, looked up with swigMethodTypes0 so that only an
  /// override taking one OdRxClass counts. A null protocolClass reaches native code as a zero
  /// pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_queryXSwigExplicitOdDbNavisworksDefinition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass));
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(cPtr, false, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Hands the name to native code unchanged. The managed side does no check for empty or null
  /// names, so the native method decides what those mean.
  /// </summary>
  public void setSourceFileName(string fname) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_setSourceFileName(swigCPtr, fname);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the source name as native code stores it. It is kept apart from the active name, which
  /// has its own setter that reports an OdResult, while this setter returns nothing.
  /// </summary>
  public string sourceFileName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_sourceFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the active name held natively. It can differ from sourceFileName, since each name is
  /// set through its own method.
  /// </summary>
  public string activeFileName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_activeFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast to OdResult without checking that it is a defined member. A code
  /// outside the enum therefore comes through as a plain numeric value instead of failing, and
  /// callers comparing results should allow for that.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setActiveFileName(string fname) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_setActiveFileName(swigCPtr, fname);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the flag that setDWGModelItemVisible writes, straight from native state. Nothing is
  /// cached on the managed side, so the value reflects whatever native code holds at the time of
  /// the call.
  /// </summary>
  public bool getDWGModelItemVisible() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_getDWGModelItemVisible(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the visibility flag natively and returns nothing. The only failure signal is the
  /// pending-exception check that follows.
  /// </summary>
  public void setDWGModelItemVisible(bool bVisible) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_setDWGModelItemVisible(swigCPtr, bVisible);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdGeExtents3d around the native result on every call, passing true as its second
  /// argument. Two calls return two distinct wrappers, so comparing results by reference says
  /// nothing about whether the extents are equal.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d getExtents() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeExtents3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_getExtents(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to load the referenced file and returns its OdResult. A load that fails with
  /// a result code comes back as a value, and only errors left pending by the native call become
  /// exceptions. isLoaded reports the state afterwards.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult load() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_load(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns no result code. Call isLoaded to learn the state after it finishes.
  /// </summary>
  public void unload() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_unload(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries native state on every call, so the answer follows any load or unload done through this
  /// wrapper or directly in native code.
  /// </summary>
  public bool isLoaded() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_isLoaded(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native type string exactly as supplied. No mapping or normalisation happens here.
  /// </summary>
  public string fileType() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_fileType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards pLockCount as a plain int and returns the native count unchanged.
  /// </summary>
  public int entityCount(int pLockCount) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_entityCount(swigCPtr, pLockCount);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native status as an int, not a bool. Treat it as a numeric status rather than
  /// assuming only 0 and 1 occur.
  /// </summary>
  public int fileFound() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_fileFound(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer, using the same two-entry dispatch as isA. A
  /// derived override that calls base.dwgInFields therefore reaches the native implementation
  /// through the SwigExplicit entry instead of looping back into itself. The native int is cast to
  /// OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dwgInFieldsSwigExplicitOdDbNavisworksDefinition(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Write side of dwgInFields, looked up with swigMethodTypes22. It returns nothing, so native
  /// failures surface only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
      if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dwgOutFieldsSwigExplicitOdDbNavisworksDefinition(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// DXF counterpart of dwgInFields. swigMethodTypes23 makes the lookup match only
  /// dxfInFields(OdDbDxfFiler), and the native int is cast to OdResult.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)((SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23)) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dxfInFieldsSwigExplicitOdDbNavisworksDefinition(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// DXF write side, looked up with swigMethodTypes24. It has the same dispatch and error handling
  /// as dwgOutFields.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
      if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dxfOutFieldsSwigExplicitOdDbNavisworksDefinition(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so calling it needs no instance. The returned
  /// string comes straight from native code.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same GetRXObject flags as cast. The pending
  /// check runs after the wrapper is built, so on a native error the wrapper is simply dropped and
  /// the exception is thrown instead of returned.
  /// </summary>
  public static OdDbNavisworksDefinition createObject() {
    global::System.IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_createObject();
    OdDbNavisworksDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbNavisworksDefinition>(cPtr, true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

#pragma warning restore 1591

  /// <summary>
  /// Registers managed overrides with the native object. For each of the 61 overridable methods, it
  /// asks SwigDerivedClassHasMethod whether the runtime type declares an override with exactly the
  /// parameter list in swigMethodTypesN. Only then is swigDelegateN created and bound to the
  /// matching SwigDirectorMethod bridge. The whole set, nulls included, goes to director_connect in
  /// index order, and the position of each delegate is how native code tells the callbacks apart.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: for a derived class that overrides only queryX and dwgInFields, only swigDelegate0
    // and swigDelegate21 are set, and the other 59 slots are passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbNavisworksDefinition_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbNavisworksDefinition_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbNavisworksDefinition_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbNavisworksDefinition_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbNavisworksDefinition_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbNavisworksDefinition_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbNavisworksDefinition_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbNavisworksDefinition_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbNavisworksDefinition_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbNavisworksDefinition_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbNavisworksDefinition_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbNavisworksDefinition_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbNavisworksDefinition_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbNavisworksDefinition_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbNavisworksDefinition_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith checks share one name but pass different type arrays. A derived
    // class that overrides only the one-argument form fills only swigDelegate17.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbNavisworksDefinition_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbNavisworksDefinition_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbNavisworksDefinition_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbNavisworksDefinition_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbNavisworksDefinition_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbNavisworksDefinition_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbNavisworksDefinition_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbNavisworksDefinition_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbNavisworksDefinition_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbNavisworksDefinition_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbNavisworksDefinition_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbNavisworksDefinition_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbNavisworksDefinition_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbNavisworksDefinition_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbNavisworksDefinition_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbNavisworksDefinition_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbNavisworksDefinition_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbNavisworksDefinition_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbNavisworksDefinition_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbNavisworksDefinition_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbNavisworksDefinition_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbNavisworksDefinition_36(SwigDirectorMethodcopied);
    // Two erased overloads: swigMethodTypes37 matches (OdDbObject, bool) and swigMethodTypes38
    // matches OdDbObject alone, so each override is detected independently.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbNavisworksDefinition_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbNavisworksDefinition_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbNavisworksDefinition_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbNavisworksDefinition_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbNavisworksDefinition_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbNavisworksDefinition_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbNavisworksDefinition_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbNavisworksDefinition_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbNavisworksDefinition_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbNavisworksDefinition_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbNavisworksDefinition_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbNavisworksDefinition_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbNavisworksDefinition_49(SwigDirectorMethodcopyMeFrom);
    // swigMethodTypes50 ends in a by-reference MaintReleaseVer, so only an override whose second
    // parameter is ref or out matches it. The one-parameter form is caught by the check below.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbNavisworksDefinition_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbNavisworksDefinition_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // Both decomposeForSave forms end in a by-reference bool. They differ only in whether an
    // OdDb_SaveType comes first.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbNavisworksDefinition_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbNavisworksDefinition_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbNavisworksDefinition_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbNavisworksDefinition_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbNavisworksDefinition_56(SwigDirectorMethodsetField);
    // removeField has an id form and a name form, told apart by OdDbObjectId versus string in
    // their type arrays.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbNavisworksDefinition_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbNavisworksDefinition_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbNavisworksDefinition_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbNavisworksDefinition_60(SwigDirectorMethodsubGetClassID);

    // Argument order here must match swigDelegate0 to swigDelegate60 one for one. Adding or
    // removing a callback means changing its field, type array, delegate type, bridge method and
    // position here together. Null entries are marshalled as null function pointers.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbNavisworksDefinition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Finds an instance method, public or not, on the runtime type with the given parameter types,
  /// and reports whether its declaring type is a proper subclass of this class. Example: for class
  /// D deriving from this one and overriding isA, the lookup finds D.isA and D is a subclass, so
  /// the result is true. For a plain instance, the method found is declared here or in a base, and
  /// IsSubclassOf returns false for the same type, so the result is false. Every type array must
  /// therefore name an existing method's exact parameter list, or methodInfo is null and the next
  /// line throws.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbNavisworksDefinition));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Bridge that native code calls for queryX. It wraps protocolClass with both GetRXObject flags
  /// false, calls the virtual queryX (which runs the derived override) and returns the bare handle
  /// of the result. There is no try block, so an exception from the override is not handed to the
  /// native error helpers as it is in the void bridges.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Unwraps the OdRxClass returned by the override to a bare IntPtr, because the slot-1 delegate
  /// returns IntPtr and not HandleRef.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Pattern shared by the void bridges: wrap the native argument, call the virtual method, and
  /// pass any managed exception to TD_DbCoreIntegrated_Globals instead of letting it unwind through
  /// the native caller. OdEdEmptyInput, OdEdOtherInput and OdError each go to throw_native_OdError.
  /// Anything else becomes a string through e.ToString(), which carries the type, message and stack
  /// trace.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result goes back as int to fit the slot-3 signature. Like the other value-returning
  /// bridges without a try block, it does not convert exceptions.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// A bool in a delegate signature uses default marshalling, a 4-byte Win32 BOOL. That applies to
  /// this return value and to every bool parameter in these callbacks.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning bridge with exception conversion. The body sits in an immediately invoked
  /// Func&lt;IntPtr&gt;, and after each native error report the exception is thrown again, because
  /// every path of the lambda must end in a return or a throw. throw e restarts the managed stack
  /// trace at this point.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
      try {
      HandleRef retRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return retRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      })();
    }

  /// <summary>
  /// Wraps pNode as OdGsCache before calling the override. A zero pNode is handed to GetRXObject as
  /// it is.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bare handle of the OdGsCache the override gives back. There is no try block, so
  /// exceptions are not converted here.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Flags travel as uint in both directions. vd is wrapped as OdGiViewportDraw with both
  /// GetRXObject flags false, as every wrapped argument is in these bridges.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Has no argument to convert; the override's uint flags are returned unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId with true as its second argument. Most id arguments in these bridges
  /// pass false; removeField__SWIG_0 is the other one that passes true.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new TD_DbCoreIntegrated.OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// mode arrives as int and is cast to OdDb_OpenMode, and the enum result goes back as int. The
  /// cast accepts any int, so an override can receive a value that is not a named member.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((TD_DbCoreIntegrated.OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Has no arguments; the bridge only calls the override and converts any exception it throws.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the override's enum result to int for native code. There is no exception conversion
  /// here.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps pNewObject as OdDbObject and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each subSwapIdWith bridge wraps otherId with false and calls the overload with the same number
  /// of arguments. Native code chooses the bridge by slot 15, 16 or 17, so the argument count
  /// decides which override runs.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form of the swap, registered in slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form of the swap, registered in slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new TD_DbCoreIntegrated.OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo reaches the override as null rather than as a wrapper around a zero pointer,
  /// so overrides must handle null. composeForLoad treats its audit pointer the same way.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's enum as int, with no exception conversion, unlike the dxfOut bridge
  /// below.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached when native code reads the object and a derived class overrides dwgInFields. If the
  /// override calls base.dwgInFields, that call uses the SwigExplicit entry in the public method
  /// above instead of coming back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write-side bridge, registered in slot 22, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF read bridge. The enum result is cast to int, and exceptions are not converted.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF write bridge, registered in slot 24, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Read bridge for the R12 variant. It is detected with swigMethodTypes25 and works like the
  /// dxfInFields bridge.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Write bridge for the R12 variant, registered in slot 26.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and returns the override's enum as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The LPWStr attribute turns the incoming native UTF-16 string into a managed string. The bare
  /// pointer of the returned OdResBuf goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName) {
    return TD_DbCoreIntegrated.OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps pRb as OdResBuf before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both arguments, the filer as OdDbDwgFiler and the class as OdRxClass, then calls the
  /// override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps objId as an OdDbObjectId with false and registers it through the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the add bridge. Same id wrapping, same exception conversion.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new TD_DbCoreIntegrated.OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pSubObj as OdDbObject for the receiving side of a modify propagation.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; the bridge only calls the override and converts any exception.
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
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// idMap arrives packed. director_UnpackData splits it into the real mapping pointer and an
  /// update callback, overwriting idMap along the way. The override receives the mapping by ref. If
  /// it assigns a different object, the finally block sees a pointer that differs from the unpacked
  /// one and passes the new pointer to the callback, so native code adopts it. The packed data is
  /// freed on every path, whether the override returned or threw.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // Saves the packed pointer, because the next call overwrites idMap and freeData needs the
    // original.
    IntPtr origInput = idMap;
    IntPtr callbackPtr;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out idMap, out callbackPtr);
    TD_DbCoreIntegrated.OdDbIdMapping idMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbIdMapping>(idMap, false, true);
    try {
      appendToOwner(new TD_DbCoreIntegrated.OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pOwnerObject, false, false), ref idMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Read after the override has run, so a mapping the override replaced shows up here as a
      // different handle.
      IntPtr idMap_localPtr = TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(idMap_local).Handle;
      if (idMap != idMap_localPtr) {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(callbackPtr, idMap_localPtr);
      }
      // Runs on every path, including after a converted exception, so each callback releases its
      // packed data once.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(origInput);
    }
  }

  /// <summary>
  /// Wraps both the source and the new object as OdDbObject, in that order.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload with the flag, registered in slot 37.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// erased overload without the flag, registered in slot 38. Native code picks between the two by
  /// slot.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject as OdDbObject and passes it to the override.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye: one OdDbObject argument, with the usual exception conversion.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the notifying object before calling the override.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two wrapped objects: the owner first, the sub-object second.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One wrapped OdDbObject argument, registered in slot 43.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One wrapped OdDbObject argument, registered in slot 44.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One wrapped OdDbObject argument, registered in slot 45.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One wrapped OdDbObject argument, registered in slot 46.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the neighbouring notifications, this one gets an id rather than an object, wrapped as
  /// OdDbObjectId with false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new TD_DbCoreIntegrated.OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One wrapped OdDbObject argument, registered in slot 48.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pSource as a general OdRxObject rather than an OdDbObject, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pFiler as OdDbFiler and calls the two-parameter overload, whose out second parameter
  /// matches the by-reference type in swigMethodTypes50. The result enum goes back as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// One-parameter form; it returns the override's enum as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, and replaceId is wrapped with false.
  /// exchangeXData is passed as out to match swigMethodTypes52. The bare pointer of the OdDbObject
  /// returned by the override goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the three-argument form, with format cast to OdDb_SaveType first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return TD_DbCoreIntegrated.OdDbObject.getCPtr(decomposeForSave((TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new TD_DbCoreIntegrated.OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both enums arrive as int and are cast before the call. A zero audit pointer becomes null, as
  /// in the audit bridge.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((TD_DbCoreIntegrated.OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new TD_DbCoreIntegrated.OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bare handle of the override's OdGiDrawable, with no exception conversion.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Same Func&lt;IntPtr&gt; pattern as the id bridge. fieldName is marshalled from UTF-16, pField
  /// is wrapped as OdDbField, and the returned OdDbObjectId's handle goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField) {
      return new Func<IntPtr>(() => {
      try {
      HandleRef retRef = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<TD_DbCoreIntegrated.OdDbField>(pField, false, false)));
      return retRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      })();
    }

  /// <summary>
  /// Wraps fieldId with true and returns the override's enum as int, with no exception conversion.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new TD_DbCoreIntegrated.OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Removal by name: the name is marshalled from UTF-16, and the handle of the OdDbObjectId the
  /// override returns goes back through the same Func pattern.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName) {
      return new Func<IntPtr>(() => {
      try {
      HandleRef retRef = TD_DbCoreIntegrated.OdDbObjectId.getCPtr(removeField(fieldName));
      return retRef.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (global::System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
      })();
    }

  /// <summary>
  /// Wraps pClass as OdRxClass and returns the bare handle of the class the override gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid passes through as a raw IntPtr to the override, matching the IntPtr in
  /// swigMethodTypes60. The result is cast to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod uses to find each overridable method, where
  /// index N belongs to delegate N. Each list must name the override's parameter types in order; a
  /// list that matches no method makes the lookup return null.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload of that name.
  /// </summary>
  static Type[] swigMethodTypes1 = new Type[]{  };
  static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[]{  };
  static Type[] swigMethodTypes4 = new Type[]{  };
  static Type[] swigMethodTypes5 = new Type[]{  };
  static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[]{  };
  static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes9 = new Type[]{  };
  static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes11 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDb_OpenMode) };
  static Type[] swigMethodTypes12 = new Type[]{  };
  static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  static Type[] swigMethodTypes14 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes21 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  static Type[] swigMethodTypes22 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbDwgFiler) };
  static Type[] swigMethodTypes23 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  static Type[] swigMethodTypes24 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbDxfFiler) };
  static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  static Type[] swigMethodTypes27 = new Type[]{  };
  static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes29 = new Type[]{ typeof(TD_DbCoreIntegrated.OdResBuf) };
  static Type[] swigMethodTypes30 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType marks the third parameter as ref, matching appendToOwner's ref OdDbIdMapping. A
  /// plain typeof would not match a by-reference parameter.
  /// </summary>
  static Type[] swigMethodTypes35 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbIdPair), typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbIdMapping).MakeByRefType() };
  static Type[] swigMethodTypes36 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject), typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes37 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject), typeof(bool) };
  static Type[] swigMethodTypes38 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes39 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes40 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  static Type[] swigMethodTypes43 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes44 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes45 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes46 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes48 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbObject) };
  static Type[] swigMethodTypes49 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The by-reference MaintReleaseVer lets this entry match only the overload with an out or ref
  /// second parameter.
  /// </summary>
  static Type[] swigMethodTypes50 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  static Type[] swigMethodTypes51 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDbFiler) };
  /// <summary>
  /// The by-reference bool matches the out exchangeXData that both decomposeForSave bridges pass.
  /// </summary>
  static Type[] swigMethodTypes52 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes53 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  static Type[] swigMethodTypes54 = new Type[]{ typeof(TD_DbCoreIntegrated.OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(TD_DbCoreIntegrated.OdDbAuditInfo) };
  static Type[] swigMethodTypes55 = new Type[]{  };
  static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  static Type[] swigMethodTypes59 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// A raw IntPtr, because subGetClassID takes the pointer unwrapped.
  /// </summary>
  static Type[] swigMethodTypes60 = new Type[]{ typeof(global::System.IntPtr) };

  /// <summary>
  /// Native-callable signatures, one per slot. Managed wrappers cross as IntPtr, enums as int,
  /// flags as uint and strings as LPWStr. Each bridge must match its delegate type exactly, because
  /// SwigDirectorConnect binds them by name and the compiler rejects a mismatch.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_1();
  public delegate void SwigDelegateOdDbNavisworksDefinition_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbNavisworksDefinition_3();
  public delegate bool SwigDelegateOdDbNavisworksDefinition_4();
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_5();
  public delegate void SwigDelegateOdDbNavisworksDefinition_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_7();
  public delegate uint SwigDelegateOdDbNavisworksDefinition_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbNavisworksDefinition_9();
  public delegate void SwigDelegateOdDbNavisworksDefinition_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbNavisworksDefinition_11(int mode);
  public delegate void SwigDelegateOdDbNavisworksDefinition_12();
  public delegate int SwigDelegateOdDbNavisworksDefinition_13(bool erasing);
  public delegate void SwigDelegateOdDbNavisworksDefinition_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbNavisworksDefinition_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbNavisworksDefinition_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbNavisworksDefinition_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbNavisworksDefinition_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbNavisworksDefinition_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbNavisworksDefinition_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbNavisworksDefinition_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbNavisworksDefinition_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbNavisworksDefinition_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbNavisworksDefinition_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbNavisworksDefinition_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbNavisworksDefinition_27();
  /// <summary>
  /// LPWStr marshals the name as a null-terminated UTF-16 pointer in both directions of this
  /// signature.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string regappName);
  public delegate void SwigDelegateOdDbNavisworksDefinition_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbNavisworksDefinition_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbNavisworksDefinition_31(IntPtr objId);
  public delegate void SwigDelegateOdDbNavisworksDefinition_32(IntPtr objId);
  public delegate void SwigDelegateOdDbNavisworksDefinition_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbNavisworksDefinition_34();
  public delegate void SwigDelegateOdDbNavisworksDefinition_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbNavisworksDefinition_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbNavisworksDefinition_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbNavisworksDefinition_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbNavisworksDefinition_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbNavisworksDefinition_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbNavisworksDefinition_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbNavisworksDefinition_51(IntPtr pFiler);
  /// <summary>
  /// Enum values cross as int and the flag as bool. Changing any type here changes what native code
  /// must pass for this slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbNavisworksDefinition_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_55();
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbNavisworksDefinition_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string fieldName);
  public delegate IntPtr SwigDelegateOdDbNavisworksDefinition_59(IntPtr pClass);
  /// <summary>
  /// Last slot; its index must stay equal to the last argument of the connect call.
  /// </summary>
  public delegate int SwigDelegateOdDbNavisworksDefinition_60(IntPtr pClsid);
}

}
