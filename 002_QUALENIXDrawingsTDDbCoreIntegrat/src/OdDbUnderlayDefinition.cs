/*
 * Wraps a native underlay definition object, which records a source file name, an active file
 * name, an item name and an underlay item, and can load or unload that underlay. Each method
 * passes the stored native handle and its arguments to a P/Invoke entry point, then checks the
 * pending exception flag and, if set, rethrows the native error as a managed exception before
 * returning. Objects and descriptors coming back from native code are turned into managed wrappers
 * through Helpers.GetRXObject. The handle is valid from construction until Dispose zeroes it, so
 * every instance method depends on Dispose not having run yet.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle over a native underlay definition; it keeps its own handle while the base class
/// keeps the handle produced by the upcast in the constructor.
/// </summary>
public class OdDbUnderlayDefinition : OdDbObject {
  /// <summary>
  /// Native pointer to this object, wrapped in a HandleRef so this wrapper stays reachable for the
  /// duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbUnderlayDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbUnderlayDefinition obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the native delete only when this wrapper owns the native memory, and always calls
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, and the handle is zeroed afterwards, so a
          // second Dispose finds a zero handle and skips the delete.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbUnderlayDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDbUnderlayDefinition cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The runtime type check happens in native code; the pending exception check after it turns a
    // native failure into a managed throw instead of returning a wrapper.
    OdDbUnderlayDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUnderlayDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Returns the class descriptor for this type without needing an instance, whereas isA below
    // asks the native object for its own descriptor.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_desc(), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_isA(swigCPtr), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // A null protocolClass is passed through getCPtr, so the native lookup decides what to return
    // for it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbUnderlayDefinition createObject() {
    // Creates a new native instance and wraps it; hides the base createObject so callers of this
    // type get the derived wrapper.
    OdDbUnderlayDefinition ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUnderlayDefinition>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_createObject());
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSourceFileName(string name) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_setSourceFileName(swigCPtr, name);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSourceFileName() {
    // The source and active file names are read through separate native calls and are distinct
    // values; setSourceFileName writes only the source one.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_getSourceFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getActiveFileName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_getActiveFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setItemName(string item) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_setItemName(swigCPtr, item);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getItemName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_getItemName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnderlayItem(string sourceFileName, string activeFileName, QUALENIX.Kernel.TD_RootIntegrated.OdDbUnderlayItem pItem) {
    // Sets both file names and the item in one native call, which is the only setter here that
    // takes an active file name.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_setUnderlayItem(swigCPtr, sourceFileName, activeFileName, QUALENIX.Kernel.TD_RootIntegrated.OdDbUnderlayItem.getCPtr(pItem));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdDbUnderlayItem getUnderlayItem() {
    QUALENIX.Kernel.TD_RootIntegrated.OdDbUnderlayItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdDbUnderlayItem>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_getUnderlayItem(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult load(string password) {
    // The native integer result is cast straight to OdResult, so a failed load comes back as a
    // result code, while native exceptions still throw through the pending check.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_load(swigCPtr, password);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unload() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_unload(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLoaded() {
    // Reports the native load state, which load and unload change.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_isLoaded(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string dictionaryKey(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass underlayDefinitionType) {
    // Static, so no instance handle is passed; the key comes from the class descriptor alone.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_dictionaryKey(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(underlayDefinitionType));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The four filer methods pass the filer's native pointer; the dwg and dxf readers return an
    // OdResult status, while the writers return nothing and report errors only through the pending
    // exception.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId postDefinitionToDb(OdDbDatabase pDb, string defName) {
    // The native id is wrapped with true as the second OdDbObjectId constructor argument; defName
    // is passed to native code unchanged.
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_postDefinitionToDb(swigCPtr, OdDbDatabase.getCPtr(pDb), defName), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass pClass) {
    // Forwards the undo filer and class descriptor to the native implementation without any
    // managed-side state change.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(pClass));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObject SubWblockClone(ref OdDbIdMapping ownerIdMap, OdDbObject pOwner, bool bPrimary) {
	// The id map is passed by reference as a raw pointer, zero when the map is null, and the
	// starting value is kept so the code can tell whether native code replaced it.
	global::System.IntPtr tmp1 = (ownerIdMap == null) ? global::System.IntPtr.Zero : OdDbIdMapping.getCPtr(ownerIdMap).Handle;
	global::System.IntPtr tmp1init = tmp1;
    OdDbObject ret;
    try {
        // Any exception from the pending check is thrown inside the try block, so the finally
        // block still updates ownerIdMap first.
        ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_SubWblockClone(swigCPtr, ref tmp1, OdDbObject.getCPtr(pOwner), bPrimary));
        if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
		// Example: a null map goes in as zero, and if native code leaves it at zero, ownerIdMap
		// stays null and no wrapper is built.
		if (tmp1 == System.IntPtr.Zero) {
			ownerIdMap = null;
		}
		// When native code returns a different pointer, for instance a new map in place of a zero
		// input, a new wrapper is created for that pointer and replaces the caller's reference.
		if (tmp1 != tmp1init) {
			ownerIdMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(tmp1);
		}
	}
    return ret;
  }

  /// <summary>
  /// Asks native code for the class name behind an arbitrary raw pointer, and hides the base
  /// version of this static helper.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayDefinition_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
