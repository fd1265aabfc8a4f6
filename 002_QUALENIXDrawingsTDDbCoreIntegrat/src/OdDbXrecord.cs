/*
 * Wraps a native xrecord so that managed code can call it and managed subclasses can override its
 * virtual methods. Outbound calls pass the pointer held in swigCPtr to
 * TD_DbCoreIntegrated_GlobalsPINVOKE entry points. After each call the wrapper rethrows any error
 * recorded in SWIGPendingException, then converts the raw result. Inbound, SwigDirectorConnect
 * registers one delegate for each virtual that a subclass overrides, found by reflection in
 * SwigDerivedClassHasMethod using the swigMethodTypes arrays. Native callbacks land in the
 * SwigDirectorMethod members, which rewrap raw pointers, call the override and forward any managed
 * exception back. Dispose frees the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Keeps its own typed pointer in swigCPtr next to the pointer the base class holds. Every instance
/// member declared here talks to native code through swigCPtr, never through the base pointer.
/// </summary>
public class OdDbXrecord : OdDbObject {
  /// <summary>
  /// The base constructor receives the pointer after OdDbXrecord_SWIGUpcast has converted it to the
  /// base class's view, and cMemoryOwn goes to the base as well. swigCPtr keeps the unconverted
  /// pointer for this class's own entry points, so both fields refer to the same native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbXrecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while
    // a P/Invoke call that received the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle that native entry points expect. A null wrapper maps to a zero handle, so
  /// this method itself never throws on null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbXrecord obj) {
    // Reading swigCPtr directly means a disposed wrapper yields the zeroed handle rather than an
    // error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete. The lock also covers base.Dispose, which runs whether or not anything was
  /// deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means Dispose has already run, so repeated calls skip the delete and go
      // straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. A wrapper built with ownership off just forgets its
        // pointer and leaves the native object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a second Dispose
          // finds swigCMemOwn false and only zeroes the handle, so the delete is never attempted
          // twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbXrecord(swigCPtr);
        }
        // Zeroing the handle means any later call through this wrapper sends a null pointer to
        // native code instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj through the native OdDbXrecord_cast entry. The result is wrapped with true as
  /// GetRXObject's second flag. The same flag is used by rbChain, newIterator, open and
  /// createObject, whereas desc, isA and queryX pass false.
  /// </summary>
  public static OdDbXrecord cast(OdRxObject pObj) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_cast(OdRxObject.getCPtr(pObj)), true, true);
    // An error raised during the native call is held in SWIGPendingException and surfaces here as
    // a managed exception. Every wrapper below repeats this check directly after its native call
    // and before returning, so a caller never receives a result from a call that recorded an
    // error.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. isA is the per-instance counterpart, and a subclass may
  /// override that one.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When the runtime type overrides isA, the explicit entry is called, so native code runs the
  /// xrecord implementation itself rather than dispatching back through the director into the
  /// managed override. Otherwise, for example when a base call from the override reaches here, the
  /// chain would loop. A plain OdDbXrecord takes the ordinary virtual entry.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_isASwigExplicitOdDbXrecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, keyed on the one-parameter signature in
  /// swigMethodTypes0. protocolClass crosses as its raw handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_queryXSwigExplicitOdDbXrecord(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three rbChain overloads differ only in what they pass. This one sends a database handle
  /// and receives a status code through pStatus, the next sends only the database, and the last
  /// sends neither. Each result is wrapped with the true flag.
  /// </summary>
  public OdResBuf rbChain(OdDbDatabase pDb, out OdResult pStatus) {
    // pStatus is bound directly to the native out parameter, so its value comes entirely from
    // native code; nothing here inspects it or turns it into an exception.
    OdResBuf ret = Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_rbChain__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), out pStatus), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResBuf rbChain(OdDbDatabase pDb) {
    OdResBuf ret = Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_rbChain__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no database argument, any choice about which database applies is made on the native side.
  /// </summary>
  public OdResBuf rbChain() {
    OdResBuf ret = Helpers.GetRXObject<OdResBuf>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_rbChain__SWIG_2(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads, with and without a database handle. Each call returns a new iterator wrapper,
  /// so callers that want separate walks can hold several at once.
  /// </summary>
  public OdDbXrecordIterator newIterator(OdDbDatabase pDb) {
    OdDbXrecordIterator ret = Helpers.GetRXObject<OdDbXrecordIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_newIterator__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbXrecordIterator newIterator() {
    OdDbXrecordIterator ret = Helpers.GetRXObject<OdDbXrecordIterator>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_newIterator__SWIG_1(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the pointer wrapper directly with its constructor rather than through GetRXObject,
  /// passing true as the second argument. begin and end are separate native calls, and each returns
  /// a new wrapper.
  /// </summary>
  public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t begin() {
    SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_begin(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t end() {
    SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_end(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status arrives as an int and is cast to OdResult. A failing status is reported only
  /// through this return value unless the native side also recorded a pending exception, so callers
  /// must check it.
  /// </summary>
  public OdResult setFromRbChain(OdResBuf pRb, OdDbDatabase pDb) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_setFromRbChain__SWIG_0(swigCPtr, OdResBuf.getCPtr(pRb), OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The same as the overload above, minus the database handle. Native code decides what happens
  /// without one.
  /// </summary>
  public OdResult setFromRbChain(OdResBuf pRb) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_setFromRbChain__SWIG_1(swigCPtr, OdResBuf.getCPtr(pRb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Has the same overload pair and status handling as setFromRbChain, but ends in a different
  /// native entry. A failure comes back as an OdResult rather than a throw.
  /// </summary>
  public OdResult appendRbChain(OdResBuf pRb, OdDbDatabase pDb) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_appendRbChain__SWIG_0(swigCPtr, OdResBuf.getCPtr(pRb), OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult appendRbChain(OdResBuf pRb) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_appendRbChain__SWIG_1(swigCPtr, OdResBuf.getCPtr(pRb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side; both this getter and its setter cross into native code
  /// on every call.
  /// </summary>
  public bool isXlateReferences() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_isXlateReferences(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool goes straight to native code. A value set here is what isXlateReferences reads back,
  /// because both use the same native object.
  /// </summary>
  public void setXlateReferences(bool isXlateReferences) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_setXlateReferences(swigCPtr, isXlateReferences);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the explicit entry when a subclass overrides dwgInFields, as isA does. The int result is
  /// cast to OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dwgInFieldsSwigExplicitOdDbXrecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// This void counterpart of dwgInFields uses the same dispatch, and reports failure only through
  /// a pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dwgOutFieldsSwigExplicitOdDbXrecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows dwgInFields, but with a DXF filer and the signature in swigMethodTypes23.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dxfInFieldsSwigExplicitOdDbXrecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Follows dwgOutFields, but with a DXF filer and the signature in swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dxfOutFieldsSwigExplicitOdDbXrecord(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast to OdDb_DuplicateRecordCloning. A C# enum cast accepts any
  /// int, so an unnamed value comes through without error.
  /// </summary>
  public override OdDb_DuplicateRecordCloning mergeStyle() {
    int ret = (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_mergeStyleSwigExplicitOdDbXrecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_mergeStyle(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDb_DuplicateRecordCloning)ret;
  }

  /// <summary>
  /// Declared virtual here rather than override, yet it still takes part in the director dispatch
  /// through swigMethodTypes60. The enum crosses as its underlying int.
  /// </summary>
  public virtual void setMergeStyle(OdDb_DuplicateRecordCloning mergeStyle) {
    if (SwigDerivedClassHasMethod("setMergeStyle", swigMethodTypes60)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_setMergeStyleSwigExplicitOdDbXrecord(swigCPtr, (int)mergeStyle); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_setMergeStyle(swigCPtr, (int)mergeStyle);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These are values for the int creationFlag parameter of the open overloads. open does not check
  /// it, so any other int is passed through unchanged.
  /// </summary>
  public const int kOpenExisting = 0;
  public const int kCreateIfNotFound = 1;

  /// <summary>
  /// Six overloads exist: a single string key or an OdStringArray of keys, each with optional
  /// creationFlag and mergeStyle. An overload that omits arguments calls its own native entry
  /// instead of filling in values here, so the defaults are decided natively.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, string key, int creationFlag, OdDb_DuplicateRecordCloning mergeStyle) {
    // The key string is marshalled by the entry declaration. mergeStyle crosses as its int value.
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_0(OdDbObject.getCPtr(pObject), key, creationFlag, (int)mergeStyle), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits mergeStyle and calls its own native entry.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, string key, int creationFlag) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_1(OdDbObject.getCPtr(pObject), key, creationFlag), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both creationFlag and mergeStyle; the native entry receives only the object and key.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, string key) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_2(OdDbObject.getCPtr(pObject), key), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key array goes across as the raw Handle taken from its HandleRef rather than as the
  /// HandleRef itself.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys, int creationFlag, OdDb_DuplicateRecordCloning mergeStyle) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_3(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys).Handle, creationFlag, (int)mergeStyle), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This array form omits mergeStyle, mirroring the string-key overload.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys, int creationFlag) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_4(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys).Handle, creationFlag), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This array form sends only the object and the keys.
  /// </summary>
  public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys) {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_open__SWIG_5(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys).Handle), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is passed through unchanged as a raw pointer; nothing here allocates or checks it. The
  /// status comes back as OdResult.
  /// </summary>
  public virtual OdResult SubGetClassID(IntPtr pClsid) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static, and takes a raw pointer instead of a wrapper, so it can be used before any wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code for a new xrecord and wraps it with the true flag, matching open and cast.
  /// </summary>
  public static OdDbXrecord createObject() {
    OdDbXrecord ret = Helpers.GetRXObject<OdDbXrecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type matches one overridable virtual. Its number N lines up with swigDelegateN,
  /// swigMethodTypesN and the argument order of the native connect call. Wrapper parameters become
  /// IntPtr and enums become int, because that is what native code passes.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbXrecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbXrecord_1();
  public delegate void SwigDelegateOdDbXrecord_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbXrecord_3();
  public delegate bool SwigDelegateOdDbXrecord_4();
  public delegate IntPtr SwigDelegateOdDbXrecord_5();
  public delegate void SwigDelegateOdDbXrecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbXrecord_7();
  public delegate uint SwigDelegateOdDbXrecord_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbXrecord_9();
  public delegate void SwigDelegateOdDbXrecord_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbXrecord_11(int mode);
  public delegate void SwigDelegateOdDbXrecord_12();
  public delegate int SwigDelegateOdDbXrecord_13(bool erasing);
  public delegate void SwigDelegateOdDbXrecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbXrecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbXrecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbXrecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbXrecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbXrecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbXrecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbXrecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbXrecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbXrecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbXrecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbXrecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbXrecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbXrecord_27();
  /// <summary>
  /// The regapp name crosses as a wide string, so the callback already receives a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbXrecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbXrecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbXrecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbXrecord_31(IntPtr objId);
  public delegate void SwigDelegateOdDbXrecord_32(IntPtr objId);
  public delegate void SwigDelegateOdDbXrecord_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbXrecord_34();
  public delegate void SwigDelegateOdDbXrecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbXrecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbXrecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbXrecord_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbXrecord_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbXrecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbXrecord_49(IntPtr pSource);
  /// <summary>
  /// The maintenance-version argument arrives by value in this signature, unlike the other
  /// parameters, which are raw pointers or ints.
  /// </summary>
  public delegate int SwigDelegateOdDbXrecord_50(IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbXrecord_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbXrecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbXrecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbXrecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbXrecord_55();
  public delegate IntPtr SwigDelegateOdDbXrecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbXrecord_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbXrecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbXrecord_59(IntPtr pClass);
  public delegate void SwigDelegateOdDbXrecord_60(int mergeStyle);
  /// <summary>
  /// This is the typed pointer for this class's entry points. It is zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates stay in instance fields for the wrapper's lifetime because native code keeps
  /// function pointers to them. A delegate held only by a local could be collected while native
  /// code still calls through it.
  /// </summary>
  private SwigDelegateOdDbXrecord_0 swigDelegate0;
  private SwigDelegateOdDbXrecord_1 swigDelegate1;
  private SwigDelegateOdDbXrecord_2 swigDelegate2;
  private SwigDelegateOdDbXrecord_3 swigDelegate3;
  private SwigDelegateOdDbXrecord_4 swigDelegate4;
  private SwigDelegateOdDbXrecord_5 swigDelegate5;
  private SwigDelegateOdDbXrecord_6 swigDelegate6;
  private SwigDelegateOdDbXrecord_7 swigDelegate7;
  private SwigDelegateOdDbXrecord_8 swigDelegate8;
  private SwigDelegateOdDbXrecord_9 swigDelegate9;
  private SwigDelegateOdDbXrecord_10 swigDelegate10;
  private SwigDelegateOdDbXrecord_11 swigDelegate11;
  private SwigDelegateOdDbXrecord_12 swigDelegate12;
  private SwigDelegateOdDbXrecord_13 swigDelegate13;
  private SwigDelegateOdDbXrecord_14 swigDelegate14;
  private SwigDelegateOdDbXrecord_15 swigDelegate15;
  private SwigDelegateOdDbXrecord_16 swigDelegate16;
  private SwigDelegateOdDbXrecord_17 swigDelegate17;
  private SwigDelegateOdDbXrecord_18 swigDelegate18;
  private SwigDelegateOdDbXrecord_19 swigDelegate19;
  private SwigDelegateOdDbXrecord_20 swigDelegate20;
  private SwigDelegateOdDbXrecord_21 swigDelegate21;
  private SwigDelegateOdDbXrecord_22 swigDelegate22;
  private SwigDelegateOdDbXrecord_23 swigDelegate23;
  private SwigDelegateOdDbXrecord_24 swigDelegate24;
  private SwigDelegateOdDbXrecord_25 swigDelegate25;
  private SwigDelegateOdDbXrecord_26 swigDelegate26;
  private SwigDelegateOdDbXrecord_27 swigDelegate27;
  private SwigDelegateOdDbXrecord_28 swigDelegate28;
  private SwigDelegateOdDbXrecord_29 swigDelegate29;
  private SwigDelegateOdDbXrecord_30 swigDelegate30;
  private SwigDelegateOdDbXrecord_31 swigDelegate31;
  private SwigDelegateOdDbXrecord_32 swigDelegate32;
  private SwigDelegateOdDbXrecord_33 swigDelegate33;
  private SwigDelegateOdDbXrecord_34 swigDelegate34;
  private SwigDelegateOdDbXrecord_35 swigDelegate35;
  private SwigDelegateOdDbXrecord_36 swigDelegate36;
  private SwigDelegateOdDbXrecord_37 swigDelegate37;
  private SwigDelegateOdDbXrecord_38 swigDelegate38;
  private SwigDelegateOdDbXrecord_39 swigDelegate39;
  private SwigDelegateOdDbXrecord_40 swigDelegate40;
  private SwigDelegateOdDbXrecord_41 swigDelegate41;
  private SwigDelegateOdDbXrecord_42 swigDelegate42;
  private SwigDelegateOdDbXrecord_43 swigDelegate43;
  private SwigDelegateOdDbXrecord_44 swigDelegate44;
  private SwigDelegateOdDbXrecord_45 swigDelegate45;
  private SwigDelegateOdDbXrecord_46 swigDelegate46;
  private SwigDelegateOdDbXrecord_47 swigDelegate47;
  private SwigDelegateOdDbXrecord_48 swigDelegate48;
  private SwigDelegateOdDbXrecord_49 swigDelegate49;
  private SwigDelegateOdDbXrecord_50 swigDelegate50;
  private SwigDelegateOdDbXrecord_51 swigDelegate51;
  private SwigDelegateOdDbXrecord_52 swigDelegate52;
  private SwigDelegateOdDbXrecord_53 swigDelegate53;
  private SwigDelegateOdDbXrecord_54 swigDelegate54;
  private SwigDelegateOdDbXrecord_55 swigDelegate55;
  private SwigDelegateOdDbXrecord_56 swigDelegate56;
  private SwigDelegateOdDbXrecord_57 swigDelegate57;
  private SwigDelegateOdDbXrecord_58 swigDelegate58;
  private SwigDelegateOdDbXrecord_59 swigDelegate59;
  private SwigDelegateOdDbXrecord_60 swigDelegate60;

  private object locker = new object();
  /// <summary>
  /// Creates delegates only for the virtuals the runtime type overrides; the rest stay null and are
  /// handed to native code as null. For example, a subclass overriding only dwgOutFields gets
  /// swigDelegate22 set, and the other sixty arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check must use the swigMethodTypes array with the same number as the delegate. A
    // mismatched pair would test one overload and register a callback for another.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbXrecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbXrecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbXrecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbXrecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbXrecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbXrecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbXrecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbXrecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbXrecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbXrecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbXrecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbXrecord_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbXrecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbXrecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbXrecord_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads are told apart only by swigMethodTypes15, 16 and 17.
    // Overriding one overload therefore registers only that overload's callback.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbXrecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbXrecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbXrecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbXrecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbXrecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbXrecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbXrecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbXrecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbXrecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbXrecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbXrecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbXrecord_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbXrecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbXrecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbXrecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbXrecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbXrecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbXrecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbXrecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbXrecord_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbXrecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbXrecord_36(SwigDirectorMethodcopied);
    // The two erased overloads, with and without the bool, get separate delegates in the same way.
    // Overriding only one leaves the other null.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbXrecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbXrecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbXrecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbXrecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbXrecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbXrecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbXrecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbXrecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbXrecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbXrecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbXrecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbXrecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbXrecord_49(SwigDirectorMethodcopyMeFrom);
    // The two getObjectSaveVersion overloads are told apart by whether the ref MaintReleaseVer
    // parameter is present.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbXrecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbXrecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The two decomposeForSave overloads are told apart by the leading OdDb_SaveType parameter.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbXrecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbXrecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbXrecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbXrecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbXrecord_56(SwigDirectorMethodsetField);
    // The removeField overloads split on OdDbObjectId versus string, and each has a different
    // return shape in its callback.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbXrecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbXrecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbXrecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("setMergeStyle", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbXrecord_60(SwigDirectorMethodsetMergeStyle);

    // The argument order must follow the delegate numbering exactly, since native code identifies
    // each callback by its position. Reordering or skipping one would route calls to the wrong
    // method.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbXrecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// GetMethod receives the exact parameter types, so only the overload matching methodTypes is
  /// considered, and DeclaringType is the most derived class that declares it. For a plain
  /// OdDbXrecord, DeclaringType is OdDbXrecord or a base, and IsSubclassOf returns false, since a
  /// type is not its own subclass. For a class MyRecord : OdDbXrecord overriding dwgInFields, it is
  /// MyRecord and the result is true. The reflection lookup runs on every call of a dispatching
  /// wrapper.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included, so protected overrides are also found. Instance excludes static
    // methods with the same name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbXrecord));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when it dispatches queryX to a managed override. It rewraps
  /// protocolClass with both GetRXObject flags false, calls the virtual, and returns the raw handle
  /// of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the class object that the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks share one shape: rewrap the arguments, call the virtual, and catch any
  /// exception so it is forwarded to native code instead of escaping. OdEdEmptyInput,
  /// OdEdOtherInput and OdError go through throw_native_OdError. Anything else is reduced to its
  /// ToString text through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by the override crosses back as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// This callback must return a value, so its body is a lambda invoked on the spot. Each catch
  /// forwards the exception natively and then rethrows, which gives every path of the lambda an
  /// exit, as C# requires of a value-returning lambda.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // The override's stub result is reduced to its raw handle.
        HandleRef tempRetVal = OdDbStub.getCPtr(id());
        return tempRetVal.Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Rewraps the node as OdGsCache with both GetRXObject flags false. Exceptions are forwarded as
  /// in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Helpers.GetRXObject<OdGsCache>(pNode, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of whatever cache the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Rewraps the viewport draw object and returns the override's uint unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Takes no arguments and returns the override's uint flags as they are.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the OdDbObjectId with true as its second constructor argument. The subSwapIdWith,
  /// reactor and objectClosed callbacks pass false, while removeField by id also passes true.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the native int to OdDb_OpenMode on the way in, and casts the override's result back to
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, and uses the same exception forwarding as the other void callbacks.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool passes through unchanged, and the override's OdResult returns as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Rewraps the incoming object as OdDbObject before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Each of the three subSwapIdWith callbacks calls the managed overload with the same parameter
  /// list. The id is built with false as its second argument.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument form, without the extension-dictionary flag.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id-only form.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null rather than a wrapper around zero, so an override must accept a
  /// null pAuditInfo.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the DXF filer and returns the override's OdResult as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void DXF output callback, with the usual exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The status from a dwgInFields override returns to native code as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Rewraps the DWG filer for a dwgOutFields override.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the DXF filer and returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Rewraps the DXF filer for a dxfOutFields override.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The R12 variant of dxfInFields, with the same rewrap and int result.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The R12 variant of dxfOutFields, with the usual exception forwarding.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge style as its int value, which native code reads as the enum.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// Returns the raw handle of the override's result-buffer chain for the named regapp.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Rewraps the incoming chain as OdResBuf with both flags false before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps both arguments, the filer as OdDbDwgFiler and the class as OdRxClass, before calling
  /// the override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Helpers.GetRXObject<OdRxClass>(pClassObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is built with false as its second argument, as in the removal callback below.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors addPersistentReactor for removal.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the sub-object as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments and forwards exceptions like the other void callbacks.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code passes idMap packed. director_UnpackData yields the mapping pointer, swig_idMap,
  /// plus a second pointer used for writing back. The override receives the mapping by ref and may
  /// replace it. The finally block compares handles and calls director_callUpdateFunction only when
  /// the wrapper now points elsewhere, then frees the packed data on every path, even after a
  /// forwarded exception.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr swig_idMap;
    IntPtr swigInPtr_idMap;
    OdSwigDirectorHelper.director_UnpackData(idMap, out swig_idMap, out swigInPtr_idMap);
    // Unlike the other rewraps, this one passes true as the third GetRXObject flag.
    OdDbIdMapping idMap_wrapper = Helpers.GetRXObject<OdDbIdMapping>(swig_idMap, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_wrapper);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      IntPtr swig_output_idMap = OdDbIdMapping.getCPtr(idMap_wrapper).Handle;
      // For example, if the override leaves idMap untouched, the handles match and nothing is
      // written back. If it assigns a different mapping, the new handle is sent through the update
      // function.
      if (swig_idMap != swig_output_idMap) {
        OdSwigDirectorHelper.director_callUpdateFunction(swigInPtr_idMap, swig_output_idMap);
      }
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Rewraps both the source and the new object as OdDbObject.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument erased callback, which passes the erasing flag through unchanged.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument erased callback, which calls the overload without the flag.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls openedForModify.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps both the object and the sub-object.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Helpers.GetRXObject<OdDbObject>(pObject, false, false), Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id is built with false as its second argument before objectClosed is called.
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
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the object and calls modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the source as OdRxObject, the same as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Rewraps the filer as OdDbFiler and returns the override's version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// The single-argument form, which returns the version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the int version to DwgVersion and builds the replacement id with false. It returns the
  /// raw handle of the object the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Also casts the int format to OdDb_SaveType before calling the four-parameter overload.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums. A zero audit pointer becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the override's drawable.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Value-returning, so it uses the same immediately invoked lambda as id. The field name arrives
  /// as a managed string, and the returned id is reduced to its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tempRetVal = OdDbObjectId.getCPtr(setField(fieldName, Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return tempRetVal.Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// The id is built with true as its second argument, and the override's OdResult returns as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// This by-name form returns an id handle rather than a status, so it uses the lambda shape with
  /// rethrow after forwarding.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new Func<IntPtr>(() => {
      try {
        HandleRef tempRetVal = OdDbObjectId.getCPtr(removeField(fieldName));
        return tempRetVal.Handle;
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Rewraps the class and returns the raw handle of the class the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(Helpers.GetRXObject<OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Casts the native int to OdDb_DuplicateRecordCloning before calling setMergeStyle.
  /// </summary>
  private void SwigDirectorMethodsetMergeStyle(int mergeStyle) {
    try {
      setMergeStyle((OdDb_DuplicateRecordCloning)mergeStyle);
    } catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These parameter lists drive exact-overload lookup in SwigDerivedClassHasMethod, numbered to
  /// match the delegates. They are static, so all instances share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload, so an isA overload taking arguments would
  /// not count.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  /// <summary>
  /// The three subSwapIdWith lists differ only in length, which is enough for GetMethod to tell the
  /// overloads apart.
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
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType matches appendToOwner's ref parameter. A plain typeof(OdDbIdMapping) would
  /// describe a different signature.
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
  private static Type[] swigMethodTypes49 = new Type[] { typeof(OdRxObject) };
  /// <summary>
  /// The MaintReleaseVer parameter is declared by reference, so the lookup needs the by-ref type
  /// here too.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing bool is by reference in both decomposeForSave lists.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  /// <summary>
  /// The setField list pairs the field name with OdDbField, matching the two arguments the callback
  /// rewraps.
  /// </summary>
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// This list matches the virtual setMergeStyle declared in this class, so a subclass override of
  /// it is detected like the overrides of base methods.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(OdDb_DuplicateRecordCloning) };
}

}
