/*
 * Wraps a native data-link object so .NET code can read and change its name, description, tooltip,
 * adapter id, connection string, options and custom data, start updates, query update status, list
 * targets and source files, and file it in or out. Each wrapper call passes the stored native
 * handle to a P/Invoke entry point and then rethrows any exception the native side recorded during
 * that call. Overridable members first check by reflection whether a subclass overrides them, and
 * then call either the library's own implementation or the virtual native entry.
 * SwigDirectorConnect builds one delegate per overridden callback and hands the whole set to the
 * native object. From then on, native calls to those virtuals come back through the private
 * SwigDirectorMethod* bridges, which convert raw pointers to managed wrappers and forward managed
 * exceptions back to the native side.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;


/// <summary>
/// Managed proxy for one native data-link object; the native object does the work, and this class
/// only marshals arguments, results and errors across the boundary and lets subclasses replace
/// native virtual behaviour.
/// </summary>
public class OdDbDataLink : OdDbObject {
  /// <summary>
  /// Native pointer for this object, kept at this class's own type, as opposed to the upcast
  /// pointer handed to the base class. HandleRef keeps this wrapper reachable while a P/Invoke call
  /// that receives it is running; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to the native object, one per overridable virtual; swigDelegateN
  /// pairs with swigMethodTypesN and with the Nth delegate type below. They are stored as fields so
  /// they stay alive as long as this wrapper, because the native side keeps only function pointers
  /// to them; a field stays null when no subclass overrides that member.
  /// </summary>
  private SwigDelegateOdDbDataLink_0 swigDelegate0;
  private SwigDelegateOdDbDataLink_1 swigDelegate1;
  private SwigDelegateOdDbDataLink_2 swigDelegate2;
  private SwigDelegateOdDbDataLink_3 swigDelegate3;
  private SwigDelegateOdDbDataLink_4 swigDelegate4;
  private SwigDelegateOdDbDataLink_5 swigDelegate5;
  private SwigDelegateOdDbDataLink_6 swigDelegate6;
  private SwigDelegateOdDbDataLink_7 swigDelegate7;
  private SwigDelegateOdDbDataLink_8 swigDelegate8;
  private SwigDelegateOdDbDataLink_9 swigDelegate9;
  private SwigDelegateOdDbDataLink_10 swigDelegate10;
  private SwigDelegateOdDbDataLink_11 swigDelegate11;
  private SwigDelegateOdDbDataLink_12 swigDelegate12;
  private SwigDelegateOdDbDataLink_13 swigDelegate13;
  private SwigDelegateOdDbDataLink_14 swigDelegate14;
  private SwigDelegateOdDbDataLink_15 swigDelegate15;
  private SwigDelegateOdDbDataLink_16 swigDelegate16;
  private SwigDelegateOdDbDataLink_17 swigDelegate17;
  private SwigDelegateOdDbDataLink_18 swigDelegate18;
  private SwigDelegateOdDbDataLink_19 swigDelegate19;
  private SwigDelegateOdDbDataLink_20 swigDelegate20;
  private SwigDelegateOdDbDataLink_21 swigDelegate21;
  private SwigDelegateOdDbDataLink_22 swigDelegate22;
  private SwigDelegateOdDbDataLink_23 swigDelegate23;
  private SwigDelegateOdDbDataLink_24 swigDelegate24;
  private SwigDelegateOdDbDataLink_25 swigDelegate25;
  private SwigDelegateOdDbDataLink_26 swigDelegate26;
  private SwigDelegateOdDbDataLink_27 swigDelegate27;
  private SwigDelegateOdDbDataLink_28 swigDelegate28;
  private SwigDelegateOdDbDataLink_29 swigDelegate29;
  private SwigDelegateOdDbDataLink_30 swigDelegate30;
  private SwigDelegateOdDbDataLink_31 swigDelegate31;
  private SwigDelegateOdDbDataLink_32 swigDelegate32;
  private SwigDelegateOdDbDataLink_33 swigDelegate33;
  private SwigDelegateOdDbDataLink_34 swigDelegate34;
  private SwigDelegateOdDbDataLink_35 swigDelegate35;
  private SwigDelegateOdDbDataLink_36 swigDelegate36;
  private SwigDelegateOdDbDataLink_37 swigDelegate37;
  private SwigDelegateOdDbDataLink_38 swigDelegate38;
  private SwigDelegateOdDbDataLink_39 swigDelegate39;
  private SwigDelegateOdDbDataLink_40 swigDelegate40;
  private SwigDelegateOdDbDataLink_41 swigDelegate41;
  private SwigDelegateOdDbDataLink_42 swigDelegate42;
  private SwigDelegateOdDbDataLink_43 swigDelegate43;
  private SwigDelegateOdDbDataLink_44 swigDelegate44;
  private SwigDelegateOdDbDataLink_45 swigDelegate45;
  private SwigDelegateOdDbDataLink_46 swigDelegate46;
  private SwigDelegateOdDbDataLink_47 swigDelegate47;
  private SwigDelegateOdDbDataLink_48 swigDelegate48;
  private SwigDelegateOdDbDataLink_49 swigDelegate49;
  private SwigDelegateOdDbDataLink_50 swigDelegate50;
  private SwigDelegateOdDbDataLink_51 swigDelegate51;
  private SwigDelegateOdDbDataLink_52 swigDelegate52;
  private SwigDelegateOdDbDataLink_53 swigDelegate53;
  private SwigDelegateOdDbDataLink_54 swigDelegate54;
  private SwigDelegateOdDbDataLink_55 swigDelegate55;
  private SwigDelegateOdDbDataLink_56 swigDelegate56;
  private SwigDelegateOdDbDataLink_57 swigDelegate57;
  private SwigDelegateOdDbDataLink_58 swigDelegate58;
  private SwigDelegateOdDbDataLink_59 swigDelegate59;
  private SwigDelegateOdDbDataLink_60 swigDelegate60;

  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer after the native upcast
  /// to the object base type, which may differ numerically from cPtr, while swigCPtr keeps cPtr
  /// itself for this class's own entry points. cMemoryOwn decides whether Dispose deletes the
  /// native object; the attribute only hides this constructor from editor completion.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDataLink(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the native handle for obj, or a zero handle when obj is null, so callers can pass an
  /// optional wrapper straight into a native entry point without checking for null first.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDataLink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance so two threads
  /// disposing together cannot both delete it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means an earlier Dispose already ran or the wrapper never had a pointer, so
      // only the base class cleanup is left to do.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose sees false and
          // does not delete the same native object twice. A wrapper built with cMemoryOwn false
          // never deletes the native object; it only drops its handle.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDataLink(swigCPtr);
        }
        // Zeroing the handle makes any later wrapper call pass a null native pointer instead of
        // one to freed memory, and makes the outer check skip this block next time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class deleted anything, so the base class can release its own
      // state, including its copy of the upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result; the native side decides
  /// whether pObj is of this type, and this method adds no check of its own.
  /// </summary>
  public new static OdDbDataLink cast(OdRxObject pObj) {
    OdDbDataLink ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDataLink>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_cast(OdRxObject.getCPtr(pObj)), true, true);
    // The native call does not throw across the boundary. It records a pending exception, and this
    // line raises it in managed code right after the call, before the returned value is used.
    // Every wrapper method below repeats this step after its native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is static, so no instance is needed; the
  /// flags passed to GetRXObject differ from those in cast and createObject, which wrap objects
  /// created or cast for the caller.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, this base version calls the explicit native entry, which runs
  /// the library's own implementation. A subclass calling base.isA() then reaches native code and
  /// is not routed back through the callback into its own override, which would recurse without
  /// end. Otherwise the virtual native entry is called. The reflection check runs on every call.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_isASwigExplicitOdDbDataLink(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA: with a subclass override present, the explicit native entry runs the
  /// library's own queryX, so base.queryX(...) from the override does not loop back through
  /// SwigDirectorMethodqueryX. protocolClass may be null, since getCPtr turns null into a zero
  /// handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_queryXSwigExplicitOdDbDataLink(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the link name from the native object; the string is marshalled into a new managed string
  /// on each call, so repeated calls do not share one instance.
  /// </summary>
  public string name() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_name(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the name on the native object. Any validation or rejection happens natively and shows
  /// up as the pending exception raised just after the call.
  /// </summary>
  public void setName(string sName) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setName(swigCPtr, sName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the free-text description; like name(), it comes back as a fresh managed string each
  /// time.
  /// </summary>
  public string description() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_description(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string sDescription) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setDescription(swigCPtr, sDescription);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the tooltip text kept with the link; setToolTip below writes the same native field.
  /// </summary>
  public string getToolTip() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getToolTip(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToolTip(string sToolTip) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setToolTip(swigCPtr, sToolTip);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the id string of the adapter the link uses. These accessors pass strings through
  /// unchanged, and the native side alone interprets them.
  /// </summary>
  public string dataAdapterId() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dataAdapterId(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDataAdapterId(string sAdapterId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setDataAdapterId(swigCPtr, sAdapterId);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the connection string that tells the adapter where the source data lives;
  /// setConnectionString replaces it as a whole.
  /// </summary>
  public string connectionString() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_connectionString(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConnectionString(string sConnectionString) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setConnectionString(swigCPtr, sConnectionString);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a plain int, and the cast turns it into the enum. C# does not check
  /// enum casts, so a value with no named member comes back as that raw number rather than failing.
  /// </summary>
  public OdDb_DataLinkOption option() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_option(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDb_DataLinkOption)ret;
  }

  public void setOption(OdDb_DataLinkOption nOption) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setOption(swigCPtr, (int)nOption);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike option(), the update option travels as a raw int both ways, so callers combine or
  /// compare values themselves; no enum is applied on this path.
  /// </summary>
  public int updateOption() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_updateOption(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpdateOption(int nOption) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setUpdateOption(swigCPtr, nOption);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts an update of the link in the given direction. Both enums are cast to int for the native
  /// call, and failures surface only as the pending exception raised afterwards.
  /// </summary>
  public void update(OdDb_UpdateDirection nDir, OdDb_UpdateOption nOption) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_update(swigCPtr, (int)nDir, (int)nOption);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the last update status. pDir is filled by the native call, pTime is passed as a native
  /// pointer for the native side to fill, and pErrMessage is an in-out string. The OdResult return
  /// carries the native status code, while exceptions cover failures of the call itself.
  /// </summary>
  public OdResult getUpdateStatus(out OdDb_UpdateDirection pDir, OdTimeStamp pTime, ref string pErrMessage) {
    // The incoming message is copied into a native UTF-16 buffer, and the address before the call
    // is kept so a replacement can be detected afterwards.
    IntPtr pErrMessage_inout_ptr = Marshal.StringToCoTaskMemUni(pErrMessage);
    IntPtr pErrMessage_ptr_before_call = pErrMessage_inout_ptr;
    try {
      // The pointer goes by ref, so the native side can replace it with a pointer to a new message
      // buffer.
      OdResult ret = (OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getUpdateStatus(swigCPtr, out pDir, OdTimeStamp.getCPtr(pTime), ref pErrMessage_inout_ptr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs in finally, so pErrMessage is updated even when a pending exception is thrown. If the
      // native side left the pointer unchanged, the caller's string stays as it was and is not
      // read back.
      if (pErrMessage_inout_ptr != pErrMessage_ptr_before_call) {
        pErrMessage = Marshal.PtrToStringUni(pErrMessage_inout_ptr);
      }
      Marshal.FreeCoTaskMem(pErrMessage_ptr_before_call);
    }
  }

  /// <summary>
  /// Records an update status message on the native object; getUpdateStatus reads the message back
  /// through its ref parameter.
  /// </summary>
  public void setUpdateStatus(string sErrMessage) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setUpdateStatus(swigCPtr, sErrMessage);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native object's own validity check. No managed state is looked at, so a disposed
  /// wrapper still calls through with a zero handle.
  /// </summary>
  public bool isValid() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_isValid(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's id array with the objects that use this link and returns an int from the
  /// native call. The array is passed by handle, so the native side writes into the caller's
  /// existing array.
  /// </summary>
  public int getTargets(OdDbObjectIdArray targetIds) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getTargets(swigCPtr, OdDbObjectIdArray.getCPtr(targetIds));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's string array with the link's source files for the given context. The array
  /// goes in as a raw IntPtr, where getTargets passes a HandleRef.
  /// </summary>
  public void getSourceFiles(OdDb_DataLinkGetSourceContext nContext, OdStringArray files) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getSourceFiles(swigCPtr, (int)nContext, OdStringArray.getCPtr(files).Handle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rewrites the link's source paths relative to sBasePath according to nOption. sBasePath is
  /// in-out, marshalled in the same way as pErrMessage in getUpdateStatus.
  /// </summary>
  public void repathSourceFiles(ref string sBasePath, OdDb_PathOption nOption) {
    IntPtr sBasePath_inout_ptr = Marshal.StringToCoTaskMemUni(sBasePath);
    IntPtr sBasePath_ptr_before_call = sBasePath_inout_ptr;
    try {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_repathSourceFiles(swigCPtr, ref sBasePath_inout_ptr, (int)nOption);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The managed string is replaced only if the native side swapped the buffer pointer; this
      // check also runs in finally, so it happens before a pending exception leaves the method.
      if (sBasePath_inout_ptr != sBasePath_ptr_before_call) {
        sBasePath = Marshal.PtrToStringUni(sBasePath_inout_ptr);
      }
      Marshal.FreeCoTaskMem(sBasePath_ptr_before_call);
    }
  }

  /// <summary>
  /// Returns the id of the link's content object as a new OdDbObjectId wrapper. It hides the base
  /// member through new, so which version runs depends on the static type of the reference.
  /// </summary>
  public new OdDbObjectId contentId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_contentId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the value stored under sKey and wraps the native result in a new OdValue on each
  /// call; what comes back for a missing key is decided natively.
  /// </summary>
  public OdValue getCustomData(string sKey) {
    OdValue ret = new OdValue(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getCustomData(swigCPtr, sKey), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores pData under sKey; the value is passed by native handle, and the native side decides
  /// whether it keeps a reference or its own copy.
  /// </summary>
  public void setCustomData(string sKey, OdValue pData) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_setCustomData(swigCPtr, sKey, OdValue.getCPtr(pData));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's fields from a binary filer. It dispatches like isA, so an override that
  /// calls base.dwgInFields(...) reaches the library's reader and does not recurse. The native int
  /// result is cast to OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dwgInFieldsSwigExplicitOdDbDataLink(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes this object's fields to a binary filer. The override check picks the explicit native
  /// entry when a subclass overrides this method, and the virtual one otherwise; there is no return
  /// value, so errors arrive only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dwgOutFieldsSwigExplicitOdDbDataLink(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Text-format counterpart of dwgInFields: the same dispatch, with the native int status cast to
  /// OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dxfInFieldsSwigExplicitOdDbDataLink(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Text-format counterpart of dwgOutFields, using the same two-way dispatch.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dxfOutFieldsSwigExplicitOdDbDataLink(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clones this object for a block write through the native entry. idMap is in-out and may be null
  /// going in, and the native side may hand back a different mapping object.
  /// </summary>
  public new OdDbObject SubWblockClone(ref OdDbIdMapping idMap, OdDbObject owner, bool bPrimary) {
    // A null idMap becomes a zero pointer. The value before the call is kept so the finally block
    // can tell whether the native side replaced the mapping.
    IntPtr idMap_inout_ptr = idMap == null ? IntPtr.Zero : OdDbIdMapping.getCPtr(idMap).Handle;
    IntPtr idMap_ptr_before_call = idMap_inout_ptr;
    try {
      OdDbObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_SubWblockClone(swigCPtr, ref idMap_inout_ptr, OdDbObject.getCPtr(owner), bPrimary), true, true);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Both tests run in this order. A zero pointer after the call clears idMap, and any pointer
      // different from the one sent in rewraps idMap around the new native mapping, so when the
      // pointer changed to zero the second test has the final word.
      if (idMap_inout_ptr == IntPtr.Zero) idMap = null;
      if (idMap_inout_ptr != idMap_ptr_before_call) idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_inout_ptr, true, true);
    }
  }

  /// <summary>
  /// Asks the native side for the real class name of the object at ptr. It is static and takes a
  /// raw pointer, so it works before any wrapper exists for that object.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native data-link object and wraps it. The flags passed to GetRXObject match
  /// those used in cast, where a native pointer is also handed to the caller.
  /// </summary>
  public static OdDbDataLink createObject() {
    OdDbDataLink ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDataLink>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers managed overrides with the native object. A delegate is built only for a member that
  /// a subclass actually overrides, and every other slot is passed as null. The native side can
  /// then use its own behaviour for null slots and call into managed code only where needed.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each pair tests one member name together with its exact parameter-type array. The index in
    // swigMethodTypesN, swigDelegateN and the SwigDelegateOdDbDataLink_N type must match the
    // argument position in director_connect.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbDataLink_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbDataLink_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbDataLink_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbDataLink_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbDataLink_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbDataLink_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbDataLink_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbDataLink_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbDataLink_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbDataLink_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbDataLink_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbDataLink_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbDataLink_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbDataLink_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbDataLink_14(SwigDirectorMethodsubHandOverTo);
    // Three overloads share the name subSwapIdWith, and each is told apart only by its
    // parameter-type array (three, two or one parameter), so each gets its own slot and bridge.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbDataLink_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbDataLink_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbDataLink_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbDataLink_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbDataLink_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbDataLink_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbDataLink_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbDataLink_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbDataLink_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbDataLink_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbDataLink_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbDataLink_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbDataLink_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbDataLink_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbDataLink_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbDataLink_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbDataLink_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbDataLink_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbDataLink_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbDataLink_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbDataLink_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbDataLink_36(SwigDirectorMethodcopied);
    // erased has two overloads, with and without the bool flag; like subSwapIdWith, each is
    // detected separately and bound to its own bridge.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbDataLink_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbDataLink_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbDataLink_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbDataLink_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbDataLink_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbDataLink_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbDataLink_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbDataLink_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbDataLink_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbDataLink_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbDataLink_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbDataLink_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbDataLink_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbDataLink_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbDataLink_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbDataLink_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbDataLink_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbDataLink_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbDataLink_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbDataLink_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbDataLink_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbDataLink_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbDataLink_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbDataLink_60(SwigDirectorMethodsubGetClassID);
    // Hands all 61 slots to the native object in a fixed order. A slot left null here means the
    // native side never calls back for that member, and a stored delegate keeps its function
    // pointer valid as long as this wrapper lives.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDataLink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Returns true only when the runtime type's matching method is declared in a class below
  /// OdDbDataLink. For a plain OdDbDataLink, or a subclass that does not override the member, the
  /// declaring type is this class or one of its bases, so the result is false. For class MyLink :
  /// OdDbDataLink that overrides isA, the declaring type is MyLink, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Lookup is by exact name and parameter types over public and non-public instance methods.
    // By-ref parameters must be written with MakeByRefType in the type arrays, or they will not
    // match.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for OdDbDataLink itself, so methods declared in this class never count
    // as overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbDataLink));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed bridge: wraps the raw class pointer, calls the virtual queryX so the
  /// override runs, and returns the native handle of whatever object it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Bridge for isA; returns the handle of the descriptor chosen by the override, and the pointer
  /// stays valid only as long as that managed descriptor's native object lives.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Bridge for copyFrom. A managed exception cannot cross into native code, so each catch arm
  /// hands the error to a native throw helper instead of letting it escape. The typed error classes
  /// are forwarded as errors, and any other exception is forwarded as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // This last arm catches everything the typed arms did not, so no managed exception leaves
      // the callback; only its text reaches the native side.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for drawableType; the enum result is returned to the native side as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Bridge for isPersistent; the bool goes back as is, with no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Bridge for id, which returns a value. After the native throw helper is called, the arm still
  /// has to leave the method, and rethrowing e is how every path ends without a return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Bridge for setGsNode; wraps the native cache pointer and forwards errors with the same catch
  /// sequence as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for gsNode; returns the native handle of the cache object the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Bridge for subViewportDrawLogicalFlags; wraps the viewport-draw pointer and returns the
  /// override's flag word unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Bridge for setOwnerId; the id is wrapped with the flag true, while most other id bridges in
  /// this class pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for subOpen; the int mode is cast to the open-mode enum on the way in and the result
  /// back to int on the way out, with no range check either way.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Bridge for subClose, which takes no arguments; only error forwarding happens around the call.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for subErase; the erasing flag goes in unchanged, and the enum result comes back as
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Bridge for subHandOverTo; wraps the pointer of the object that is taking over from this one.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the three-parameter subSwapIdWith; the other object's id is wrapped with the flag
  /// false before the call.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the two-parameter subSwapIdWith overload, with the same id wrapping and error
  /// forwarding as the three-parameter one.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the one-parameter subSwapIdWith overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for audit. A zero pointer becomes null for the override, not a wrapper around a null
  /// native pointer, so overrides must allow a null audit info.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for dxfIn; wraps the text filer and returns the override's result as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for dxfOut; wraps the text filer and forwards any managed error to the native side.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for dwgInFields. The override it reaches may call base.dwgInFields, which then takes
  /// the explicit native entry, as described above.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for dwgOutFields; the filer wrapper lives only for this call.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for dxfInFields; the status enum is returned as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for dxfOutFields, with the standard error forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for dxfInFields_R12, the R12 text-format reader; the result is cast to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for dxfOutFields_R12, the R12 text-format writer.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for mergeStyle; returns the enum as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// Bridge for xData; the application name arrives as a UTF-16 string, and the handle of the
  /// returned result buffer goes back.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Bridge for setXData; wraps the result-buffer pointer for the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for applyPartialUndo; wraps both the undo filer and the class descriptor before calling
  /// the override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for addPersistentReactor; wraps the reactor's object id.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for removePersistentReactor; the mirror of addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for recvPropagateModify; wraps the sub-object that was modified.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for xmitPropagateModify, which takes no arguments.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for appendToOwner, whose id mapping is in-out. The native side sends packed data, and
  /// the override may replace the mapping through its ref parameter.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    // Splits the packed argument into the current mapping pointer and an update callback used to
    // report a replacement.
    OdSwigDirectorHelper.director_UnpackData(idMap, out IntPtr idMap_inout_ptr, out IntPtr idMap_update);
    // Temporary wrapper passed by ref, so the override can swap it for another mapping object.
    OdDbIdMapping idMap_temporary = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(idMap_inout_ptr, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_temporary);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // In finally, so the replacement is reported and the packed data released even when the
      // override threw.
      IntPtr idMap_out_ptr = OdDbIdMapping.getCPtr(idMap_temporary).Handle;
      // The update callback runs only when the override put a different mapping in place; an
      // unchanged mapping needs no report.
      if (idMap_inout_ptr != idMap_out_ptr)
        OdSwigDirectorHelper.director_callUpdateFunction(idMap_update, idMap_out_ptr);
      // The packed data is always freed here, exactly once per callback.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Bridge for copied; wraps the source object and the new copy.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the two-argument erased overload, passing the erasing flag through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the one-argument erased overload.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for goodbye; wraps the object the notification is about.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for openedForModify notifications.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for modified notifications.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for subObjModified; wraps the object and the sub-object that changed.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for modifyUndone notifications.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for modifiedXData notifications.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for unappended notifications.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for reappended notifications.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for objectClosed; receives an id rather than an object pointer and wraps it with the
  /// flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for modifiedGraphics notifications.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for copyMeFrom; wraps the source as a generic object, like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the getObjectSaveVersion overload that also reports a maintenance version. The
  /// filer is wrapped as a generic filer, and the version enum goes back as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Bridge for the getObjectSaveVersion overload that takes only the filer.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for decomposeForSave: the int version is cast to the version enum, the replacement id
  /// is wrapped, and the handle of the object the override returns goes back.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Bridge for the decomposeForSave overload that also takes a save format, cast from int to the
  /// save-type enum.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Bridge for composeForLoad. A zero audit pointer becomes null here, as in the audit bridge.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for drawable; returns the handle of the drawable the override supplies.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Bridge for setField. It returns an id handle, so every catch arm rethrows after forwarding, as
  /// in the id bridge.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Bridge for removeField by id; the id is wrapped with the flag true and the result enum comes
  /// back as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Bridge for removeField by name; it returns the removed field's id handle and rethrows after
  /// forwarding, like setField.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    try {
      return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      throw e;
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Bridge for saveAsClass; wraps the class pointer and returns the handle of the class the
  /// override picks.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Bridge for subGetClassID; the raw pointer goes to the override unchanged, for it to write
  /// into.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Delegate types in native callback form: object arguments and results are IntPtr, enums are
  /// int, and strings are UTF-16. The number in each name matches the swigDelegate field and the
  /// type array with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbDataLink_0(
	IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbDataLink_1();
  public delegate void SwigDelegateOdDbDataLink_2(
	IntPtr pSource);
  public delegate int SwigDelegateOdDbDataLink_3();
  public delegate bool SwigDelegateOdDbDataLink_4();
  public delegate IntPtr SwigDelegateOdDbDataLink_5();
  public delegate void SwigDelegateOdDbDataLink_6(
	IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbDataLink_7();
  public delegate uint SwigDelegateOdDbDataLink_8(
	IntPtr vd);
  public delegate uint SwigDelegateOdDbDataLink_9();
  public delegate void SwigDelegateOdDbDataLink_10(
	IntPtr ownerId);
  public delegate int SwigDelegateOdDbDataLink_11(
	int mode);
  public delegate void SwigDelegateOdDbDataLink_12();
  public delegate int SwigDelegateOdDbDataLink_13(
	bool erasing);
  public delegate void SwigDelegateOdDbDataLink_14(
	IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDataLink_15(
	IntPtr otherId,
	bool swapXdata,
	bool swapExtDict);
  public delegate void SwigDelegateOdDbDataLink_16(
	IntPtr otherId,
	bool swapXdata);
  public delegate void SwigDelegateOdDbDataLink_17(
	IntPtr otherId);
  public delegate void SwigDelegateOdDbDataLink_18(
	IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbDataLink_19(
	IntPtr pFiler);
  public delegate void SwigDelegateOdDbDataLink_20(
	IntPtr pFiler);
  public delegate int SwigDelegateOdDbDataLink_21(
	IntPtr pFiler);
  public delegate void SwigDelegateOdDbDataLink_22(
	IntPtr pFiler);
  public delegate int SwigDelegateOdDbDataLink_23(
	IntPtr pFiler);
  public delegate void SwigDelegateOdDbDataLink_24(
	IntPtr pFiler);
  public delegate int SwigDelegateOdDbDataLink_25(
	IntPtr pFiler);
  public delegate void SwigDelegateOdDbDataLink_26(
	IntPtr pFiler);
  public delegate int SwigDelegateOdDbDataLink_27();
  public delegate IntPtr SwigDelegateOdDbDataLink_28(
	[MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbDataLink_29(
	IntPtr pRb);
  public delegate void SwigDelegateOdDbDataLink_30(
	IntPtr pUndoFiler,
	IntPtr pClassObj);
  public delegate void SwigDelegateOdDbDataLink_31(
	IntPtr objId);
  public delegate void SwigDelegateOdDbDataLink_32(
	IntPtr objId);
  public delegate void SwigDelegateOdDbDataLink_33(
	IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDataLink_34();
  public delegate void SwigDelegateOdDbDataLink_35(
	IntPtr idPair,
	IntPtr pOwnerObject,
	IntPtr idMap);
  public delegate void SwigDelegateOdDbDataLink_36(
	IntPtr pObject,
	IntPtr pNewObject);
  public delegate void SwigDelegateOdDbDataLink_37(
	IntPtr pObject,
	bool erasing);
  public delegate void SwigDelegateOdDbDataLink_38(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_39(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_40(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_41(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_42(
	IntPtr pObject,
	IntPtr pSubObj);
  public delegate void SwigDelegateOdDbDataLink_43(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_44(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_45(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_46(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_47(
	IntPtr objectId);
  public delegate void SwigDelegateOdDbDataLink_48(
	IntPtr pObject);
  public delegate void SwigDelegateOdDbDataLink_49(
	IntPtr pSource);
  public delegate int SwigDelegateOdDbDataLink_50(
	IntPtr pFiler,
	QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbDataLink_51(
	IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbDataLink_52(
	int ver,
	IntPtr replaceId,
	bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbDataLink_53(
	int format,
	int ver,
	IntPtr replaceId,
	bool exchangeXData);
  public delegate void SwigDelegateOdDbDataLink_54(
	int format,
	int version,
	IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbDataLink_55();
  public delegate IntPtr SwigDelegateOdDbDataLink_56(
	[MarshalAs(UnmanagedType.LPWStr)] string fieldName,
	IntPtr pField);
  public delegate int SwigDelegateOdDbDataLink_57(
	IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbDataLink_58(
	[MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbDataLink_59(
	IntPtr pClass);
  public delegate int SwigDelegateOdDbDataLink_60(
	IntPtr pClsid);

  /// <summary>
  /// Exact parameter lists used to find each overridable member by reflection. Array N belongs to
  /// callback slot N, and an empty array matches a member with no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// The third entry is a by-ref type because appendToOwner takes its id mapping by ref; a plain
  /// typeof would not match that signature.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The maintenance-version parameter is by-ref, so the lookup matches only the overload declared
  /// with ref or out there.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing bool is by-ref for decomposeForSave; array 53 is the same list with the save-type
  /// enum added at the front.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(OdRxClass) };
  /// <summary>
  /// subGetClassID is matched on a raw IntPtr parameter, the only member here whose lookup uses a
  /// pointer type.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };
} // OdDbDataLink

}
