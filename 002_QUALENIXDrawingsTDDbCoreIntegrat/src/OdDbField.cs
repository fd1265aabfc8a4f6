/*
 * Wraps a native field object in a managed class. Each public method passes the stored native
 * pointer to a TD_DbCoreIntegrated_GlobalsPINVOKE entry, converting enums to int and wrapped
 * objects to handles, and then throws any exception the native side left pending. The class also
 * works in the other direction: one delegate per overridable method lets native code call
 * overrides written in managed subclasses, and reflection decides which methods count as
 * overridden. Overridable calls run the same reflection test to pick between two native entries.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObject. The base constructor receives an upcast pointer and holds the
/// swigCMemOwn flag that Dispose below reads and clears, so ownership is tracked once for the whole
/// hierarchy while each level keeps its own pointer.
/// </summary>
public class OdDbField : OdDbObject {
  /// <summary>
  /// Native pointer to this object viewed as OdDbField; it can differ from the upcast pointer the
  /// base stores. HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected
  /// while a P/Invoke call that received it is still running. getCPtr hands it out, every instance
  /// method passes it, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Builds a wrapper around an existing native pointer, and cMemoryOwn tells Dispose whether
  /// deleting that object is this wrapper's job. The base receives OdDbField_SWIGUpcast(cPtr)
  /// rather than cPtr itself, so this level stores the unconverted pointer separately.
  /// EditorBrowsableState.Never hides this constructor from code completion without changing its
  /// accessibility.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbField(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbField obj) {
    // A null wrapper becomes a HandleRef with a zero handle, so native entries receive a null
    // pointer instead of the marshalling code throwing NullReferenceException. Every call site
    // that passes an OdDbField argument, such as setField, goes through here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two Dispose calls, for example an explicit one and a
  /// finalizer-driven one, cannot both see a live handle and delete the same native object twice.
  /// The disposing flag is only forwarded to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a repeated Dispose, even one
            // re-entered from the delete itself, finds swigCMemOwn false and skips the delete.
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbField(swigCPtr);
          }
          // Resets the handle even when the object was never owned. Any later call on this wrapper
          // then sends a null pointer to the native side instead of a pointer to memory that may
          // already be freed.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs inside the same lock and after this level has cleared its pointer, so the base
        // releases its own state last. A second Dispose still reaches the base, and the base
        // applies its own checks.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Asks the native side to convert pObj's pointer to an OdDbField pointer, then wraps the result
  /// through GetRXObject. The new modifier hides OdDbObject.cast, so the static type used at the
  /// call site decides which cast runs. A pending native exception is thrown only after the wrapper
  /// is built.
  /// </summary>
  public static new OdDbField cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbField ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the class descriptor for OdDbField, wrapped as OdRxClass. It uses no instance
  /// pointer, so it works before any field object exists. The flags passed to GetRXObject differ
  /// from those in cast.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_desc(), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When SwigDerivedClassHasMethod finds an isA override in a managed subclass, the call goes to
  /// the ...SwigExplicitOdDbField entry, which is bound to OdDbField's own implementation. A
  /// base.isA() call from inside that override then returns the native answer instead of being sent
  /// back to the override. Without an override, the ordinary virtual entry is used.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_isASwigExplicitOdDbField(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_isA(swigCPtr), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-entry choice as isA, keyed on the single-parameter signature in
  /// swigMethodTypes0. protocolClass is passed by handle, so a null argument reaches native code as
  /// a null pointer through OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_queryXSwigExplicitOdDbField(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the owner's native handle together with the property name, and returns the native
  /// OdResult cast to the managed enum. The caller is responsible for checking that result, because
  /// only pending exceptions are turned into throws.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setInObject(OdDbObject pOwner, string propertyName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setInObject(swigCPtr, OdDbObject.getCPtr(pOwner), propertyName);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual rather than override, so this class is where postInDatabase first becomes overridable
  /// from managed code. Index 61 in the type arrays, delegates and director methods all refer to
  /// this method. The reflection check decides between the explicit and the plain native entry.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult postInDatabase(OdDbDatabase pDb) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes61) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_postInDatabaseSwigExplicitOdDbField(swigCPtr, OdDbDatabase.getCPtr(pDb)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_postInDatabase(swigCPtr, OdDbDatabase.getCPtr(pDb)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to OdDbField_State. A C# enum cast never fails, so a value
  /// with no named member still comes back as an enum holding that number.
  /// </summary>
  public OdDbField_State state() {
    OdDbField_State ret = (OdDbField_State)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_state(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same raw int-to-enum cast as state(), applied to the evaluation status reported by the native
  /// side.
  /// </summary>
  public OdDbField_EvalStatus evaluationStatus() {
    OdDbField_EvalStatus ret = (OdDbField_EvalStatus)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluationStatus(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the option that setEvaluationOption writes. The round trip is a cast to int one way and
  /// a cast back the other, so any numeric value survives unchanged.
  /// </summary>
  public OdDbField_EvalOption evaluationOption() {
    OdDbField_EvalOption ret = (OdDbField_EvalOption)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluationOption(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its underlying int. The native OdResult is returned instead of thrown, so
  /// a rejected option shows up only in the return value.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEvaluationOption(OdDbField_EvalOption evaluationOption) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setEvaluationOption(swigCPtr, (int)evaluationOption);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the option that setFilingOption writes, using the same raw cast as the other enum
  /// getters.
  /// </summary>
  public OdDbField_FilingOption filingOption() {
    OdDbField_FilingOption ret = (OdDbField_FilingOption)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_filingOption(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFilingOption(OdDbField_FilingOption filingOption) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFilingOption(swigCPtr, (int)filingOption);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string is marshalled into a new managed string on every call, so repeated calls
  /// return separate copies.
  /// </summary>
  public string evaluatorId() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluatorId(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id string as a parameter; a refusal comes back as the OdResult, not as an exception.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEvaluatorId(string evaluatorId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setEvaluatorId(swigCPtr, evaluatorId);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool directly after the pending-exception check.
  /// </summary>
  public bool isTextField() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_isTextField(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flags value is passed as a single int, so whatever bits the enum value carries reach the
  /// native side together.
  /// </summary>
  public string getFieldCode(OdDbField_FieldCodeFlag flags) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getFieldCode(swigCPtr, (int)flags);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three setFieldCode overloads map to three separate native entries (__SWIG_0, _1 and _2). This
  /// one also passes the child-field array by handle. The shorter overloads omit the trailing
  /// arguments and leave their values to the native side.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFieldCode(string fieldCode, OdDbField_FieldCodeFlag flags, OdDbFieldArray pChildFields) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldCode__SWIG_0(swigCPtr, fieldCode, (int)flags, OdDbFieldArray.getCPtr(pChildFields));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the three-argument form, but without a child array; it calls a separate native entry,
  /// not the longer one with a null.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFieldCode(string fieldCode, OdDbField_FieldCodeFlag flags) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldCode__SWIG_1(swigCPtr, fieldCode, (int)flags);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-argument form: only the code string crosses, and the flags are whatever the native
  /// entry uses for this signature.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFieldCode(string fieldCode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldCode__SWIG_2(swigCPtr, fieldCode);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry from setFieldCode; the two overloads again map to distinct entries
  /// (__SWIG_0 and _1) rather than sharing one with defaults filled in here.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFieldCodeWithParse(string fieldCode, OdDbField_FieldCodeFlag flags) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldCodeWithParse__SWIG_0(swigCPtr, fieldCode, (int)flags);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shorter form of setFieldCodeWithParse, leaving the flags to the native entry.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFieldCodeWithParse(string fieldCode) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldCodeWithParse__SWIG_1(swigCPtr, fieldCode);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native child count as an unsigned value, the same type getChild takes as its
  /// index.
  /// </summary>
  public uint childCount() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_childCount(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches one child field in the requested open mode, sent as int, and wraps the returned
  /// pointer through GetRXObject. Unlike the getters above, the result is a new wrapper object.
  /// </summary>
  public OdDbField getChild(uint childIndex, OdDb_OpenMode openMode) {
    OdDbField ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getChild(swigCPtr, childIndex, (int)openMode), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the format string as a fresh managed copy.
  /// </summary>
  public string getFormat() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getFormat(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the format string to native code and returns its OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFormat(string format) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFormat(swigCPtr, format);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Widest evaluate overload. pNumFound and pNumEvaluated are out parameters filled by the
  /// P/Invoke marshaller from the native call, so both are assigned even when the OdResult reports
  /// failure. A pending exception, though, is thrown before the caller can read them.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluate(int nContext, OdDbDatabase pDb, out int pNumFound, out int pNumEvaluated) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluate__SWIG_0(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb), out pNumFound, out pNumEvaluated);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluates with only the found count returned; this is a separate native entry (__SWIG_1).
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluate(int nContext, OdDbDatabase pDb, out int pNumFound) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluate__SWIG_1(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb), out pNumFound);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluates against the given database without reporting counts.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluate(int nContext, OdDbDatabase pDb) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluate__SWIG_2(swigCPtr, nContext, OdDbDatabase.getCPtr(pDb));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Context-only overload; no database handle is passed, and the native entry decides what that
  /// means.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluate(int nContext) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_evaluate__SWIG_3(swigCPtr, nContext);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw int-to-enum cast, like the state getters.
  /// </summary>
  public OdValue_DataType dataType() {
    OdValue_DataType ret = (OdValue_DataType)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dataType(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String form of the value; a separate native entry from the ref overload below.
  /// </summary>
  public string getValue() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getValue__SWIG_0(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value through a ref wrapper. The native call receives the wrapper's pointer by
  /// reference and may replace it. The finally block updates pValue from the new pointer even when
  /// the pending-exception check throws.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getValue(ref OdFieldValue pValue) {
    // A null wrapper is sent as a zero pointer. This lets the native side fill in a fresh value
    // object instead of writing into an existing one.
    global::System.IntPtr cPtrRef = (pValue == null) ? global::System.IntPtr.Zero : OdFieldValue.getCPtr(pValue).Handle;
    // Keeps the pointer as it was before the call, so the finally block can tell whether the
    // native side replaced it.
    global::System.IntPtr cPtrInitial = cPtrRef;

    try
    {
        int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getValue__SWIG_1(swigCPtr, ref cPtrRef);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
    }
    finally
    {
        // A zero pointer after the call means the native side cleared the value, so the caller's
        // reference becomes null.
        if(cPtrRef.Equals(global::System.IntPtr.Zero)) {
            pValue = null;
        }
        // Only a changed pointer produces a new wrapper. For example, passing null (pointer 0) and
        // getting back a non-zero pointer yields a new OdFieldValue. An unchanged pointer leaves
        // the caller's object in place, with any contents written into it.
        if(!cPtrRef.Equals(cPtrInitial)) {
            pValue = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdFieldValue>(cPtrRef, true, true);
        }
    }
  }

  /// <summary>
  /// Plain bool query. A false result tells callers that getHyperlink has nothing to return.
  /// </summary>
  public bool hasHyperlink() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_hasHyperlink(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns four strings through ref parameters. Each is copied into unmanaged UTF-16 memory, the
  /// native entry may replace each pointer, and only a replaced pointer is read back into its
  /// managed string. A null input string becomes a zero pointer under Marshal.StringToCoTaskMemUni.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getHyperlink(ref string psName, ref string psDescription, ref string psSubLocation, ref string psDisplayString) {
    // Each allocation is recorded in a matching ...Initial variable. The finally block frees those
    // original buffers, whatever the native side does with the ref copies.
    global::System.IntPtr psNameRef = Marshal.StringToCoTaskMemUni(psName);
    global::System.IntPtr psNameInitial = psNameRef;
    global::System.IntPtr psDescriptionRef = Marshal.StringToCoTaskMemUni(psDescription);
    global::System.IntPtr psDescriptionInitial = psDescriptionRef;
    global::System.IntPtr psSubLocationRef = Marshal.StringToCoTaskMemUni(psSubLocation);
    global::System.IntPtr psSubLocationInitial = psSubLocationRef;
    global::System.IntPtr psDisplayStringRef = Marshal.StringToCoTaskMemUni(psDisplayString);
    global::System.IntPtr psDisplayStringInitial = psDisplayStringRef;

    // The try/finally makes sure the four buffers are freed and the outputs read back even when a
    // pending native exception is thrown.
    try {
            QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getHyperlink(swigCPtr, ref psNameRef, ref psDescriptionRef, ref psSubLocationRef, ref psDisplayStringRef);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } finally {
            // A pointer equal to the original means no new string was supplied, so psName keeps
            // the value the caller passed. The same test follows for the other three strings.
            if(!psNameRef.Equals(psNameInitial)) {
              psName = Marshal.PtrToStringUni(psNameRef);
            }
            if(!psDescriptionRef.Equals(psDescriptionInitial)) {
              psDescription = Marshal.PtrToStringUni(psDescriptionRef);
            }
            if(!psSubLocationRef.Equals(psSubLocationInitial)) {
              psSubLocation = Marshal.PtrToStringUni(psSubLocationRef);
            }
            if(!psDisplayStringRef.Equals(psDisplayStringInitial)) {
              psDisplayString = Marshal.PtrToStringUni(psDisplayStringRef);
            }
            // Frees exactly the four buffers allocated above. Pointers the native call put in
            // their place are only read here, not freed.
            Marshal.FreeCoTaskMem(psNameInitial);
            Marshal.FreeCoTaskMem(psDescriptionInitial);
            Marshal.FreeCoTaskMem(psSubLocationInitial);
            Marshal.FreeCoTaskMem(psDisplayStringInitial);
    }
  }

  /// <summary>
  /// Three-string form; it calls a separate native entry from the two-string overload.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHyperlink(string psName, string psDescription, string psSubLocation) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setHyperlink__SWIG_0(swigCPtr, psName, psDescription, psSubLocation);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-string form without a sub-location; a separate native entry (__SWIG_1).
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setHyperlink(string psName, string psDescription) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setHyperlink__SWIG_1(swigCPtr, psName, psDescription);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native OdResult, so removing a hyperlink that does not exist is reported there, if
  /// at all.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult removeHyperlink() {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_removeHyperlink(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the value stored under key. The returned pointer always goes into a new OdFieldValue
  /// with the flag true. Unlike getChild, it does not go through GetRXObject.
  /// </summary>
  public OdFieldValue getData(string key) {
    OdFieldValue ret = new OdFieldValue(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getData(swigCPtr, key), true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the key and the value's native handle. The managed wrapper stays with the caller.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setData(string key, OdFieldValue pData) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setData(swigCPtr, key, OdFieldValue.getCPtr(pData));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides OdDbObject.setField using the same explicit-or-plain entry choice as isA. The
  /// returned id pointer is wrapped in a new OdDbObjectId with the flag true.
  /// </summary>
  public override OdDbObjectId setField(string propName, OdDbField pField) {
    OdDbObjectId ret = new OdDbObjectId(SwigDerivedClassHasMethod("setField", swigMethodTypes56) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setFieldSwigExplicitOdDbField(swigCPtr, propName, OdDbField.getCPtr(pField)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_setField(swigCPtr, propName, OdDbField.getCPtr(pField)), true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override with the explicit-or-plain choice keyed on swigMethodTypes57, the OdDbObjectId
  /// overload. The string overload has its own index, 58.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult removeField(OdDbObjectId fieldId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("removeField", swigMethodTypes57) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_removeFieldSwigExplicitOdDbField(swigCPtr, OdDbObjectId.getCPtr(fieldId)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_removeField(swigCPtr, OdDbObjectId.getCPtr(fieldId)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's data from a DWG filer through the explicit or plain entry, decided by the
  /// reflection check on swigMethodTypes21.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dwgInFieldsSwigExplicitOdDbField(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void override: the same entry choice is written as if/else, and the pending-exception check
  /// still runs afterwards because nothing is returned.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dwgOutFieldsSwigExplicitOdDbField(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, keyed on swigMethodTypes23.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dxfInFieldsSwigExplicitOdDbField(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, keyed on swigMethodTypes24.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dxfOutFieldsSwigExplicitOdDbField(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Close hook, keyed on swigMethodTypes12, with the same explicit-or-plain dispatch.
  /// </summary>
  public override void subClose() {
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_subCloseSwigExplicitOdDbField(swigCPtr); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_subClose(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer instead of a wrapper, so it can ask the native side for a
  /// class name before any managed wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_getRealClassName(ptr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native field and wraps it. The new modifier hides OdDbObject.createObject, so
  /// the static type named at the call site decides which one runs.
  /// </summary>
  public new static OdDbField createObject() {
    OdDbField ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_createObject(), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate signatures for native-to-managed callbacks, numbered 0 to 61 to match the
  /// swigDelegate fields, the director methods and the swigMethodTypes arrays. Native pointers
  /// travel as nint, and enums and OdResult values travel as int.
  /// </summary>
  public delegate nint SwigDelegateOdDbField_0(nint protocolClass);
  public delegate nint SwigDelegateOdDbField_1();
  public delegate void SwigDelegateOdDbField_2(nint pSource);
  public delegate int SwigDelegateOdDbField_3();
  public delegate bool SwigDelegateOdDbField_4();
  public delegate nint SwigDelegateOdDbField_5();
  public delegate void SwigDelegateOdDbField_6(nint pNode);
  public delegate nint SwigDelegateOdDbField_7();
  public delegate uint SwigDelegateOdDbField_8(nint vd);
  public delegate uint SwigDelegateOdDbField_9();
  public delegate void SwigDelegateOdDbField_10(nint ownerId);
  public delegate int SwigDelegateOdDbField_11(int mode);
  public delegate void SwigDelegateOdDbField_12();
  public delegate int SwigDelegateOdDbField_13(bool erasing);
  public delegate void SwigDelegateOdDbField_14(nint pNewObject);
  public delegate void SwigDelegateOdDbField_15(nint otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbField_16(nint otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbField_17(nint otherId);
  public delegate void SwigDelegateOdDbField_18(nint pAuditInfo);
  public delegate int SwigDelegateOdDbField_19(nint pFiler);
  public delegate void SwigDelegateOdDbField_20(nint pFiler);
  public delegate int SwigDelegateOdDbField_21(nint pFiler);
  public delegate void SwigDelegateOdDbField_22(nint pFiler);
  public delegate int SwigDelegateOdDbField_23(nint pFiler);
  public delegate void SwigDelegateOdDbField_24(nint pFiler);
  public delegate int SwigDelegateOdDbField_25(nint pFiler);
  public delegate void SwigDelegateOdDbField_26(nint pFiler);
  public delegate int SwigDelegateOdDbField_27();
  /// <summary>
  /// LPWStr makes the native side supply a null-terminated UTF-16 string, which the marshaller
  /// copies into a managed string before the callback runs.
  /// </summary>
  public delegate nint SwigDelegateOdDbField_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbField_29(nint pRb);
  public delegate void SwigDelegateOdDbField_30(nint pUndoFiler, nint pClassObj);
  public delegate void SwigDelegateOdDbField_31(nint objId);
  public delegate void SwigDelegateOdDbField_32(nint objId);
  public delegate void SwigDelegateOdDbField_33(nint pSubObj);
  public delegate void SwigDelegateOdDbField_34();
  public delegate void SwigDelegateOdDbField_35(nint idPair, nint pOwnerObject, nint idMap);
  public delegate void SwigDelegateOdDbField_36(nint pObject, nint pNewObject);
  public delegate void SwigDelegateOdDbField_37(nint pObject, bool erasing);
  public delegate void SwigDelegateOdDbField_38(nint pObject);
  public delegate void SwigDelegateOdDbField_39(nint pObject);
  public delegate void SwigDelegateOdDbField_40(nint pObject);
  public delegate void SwigDelegateOdDbField_41(nint pObject);
  public delegate void SwigDelegateOdDbField_42(nint pObject, nint pSubObj);
  public delegate void SwigDelegateOdDbField_43(nint pObject);
  public delegate void SwigDelegateOdDbField_44(nint pObject);
  public delegate void SwigDelegateOdDbField_45(nint pObject);
  public delegate void SwigDelegateOdDbField_46(nint pObject);
  public delegate void SwigDelegateOdDbField_47(nint objectId);
  public delegate void SwigDelegateOdDbField_48(nint pObject);
  public delegate void SwigDelegateOdDbField_49(nint pSource);
  /// <summary>
  /// The release version arrives by value. The director method behind this delegate passes it to
  /// the override as an out argument.
  /// </summary>
  public delegate int SwigDelegateOdDbField_50(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbField_51(nint pFiler);
  public delegate nint SwigDelegateOdDbField_52(int ver, nint replaceId, bool exchangeXData);
  public delegate nint SwigDelegateOdDbField_53(int format, int ver, nint replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbField_54(int format, int version, nint pAuditInfo);
  public delegate nint SwigDelegateOdDbField_55();
  public delegate nint SwigDelegateOdDbField_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string propName, nint pField);
  public delegate int SwigDelegateOdDbField_57(nint fieldId);
  public delegate nint SwigDelegateOdDbField_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate nint SwigDelegateOdDbField_59(nint pClass);
  public delegate int SwigDelegateOdDbField_60(nint pClsid);
  public delegate int SwigDelegateOdDbField_61(nint pDb);

  /// <summary>
  /// Each field holds one delegate handed to native code by SwigDirectorConnect. Keeping a
  /// reference here stops the garbage collector from freeing a delegate while native code still
  /// holds its function pointer. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDbField_0 swigDelegate0;
  private SwigDelegateOdDbField_1 swigDelegate1;
  private SwigDelegateOdDbField_2 swigDelegate2;
  private SwigDelegateOdDbField_3 swigDelegate3;
  private SwigDelegateOdDbField_4 swigDelegate4;
  private SwigDelegateOdDbField_5 swigDelegate5;
  private SwigDelegateOdDbField_6 swigDelegate6;
  private SwigDelegateOdDbField_7 swigDelegate7;
  private SwigDelegateOdDbField_8 swigDelegate8;
  private SwigDelegateOdDbField_9 swigDelegate9;
  private SwigDelegateOdDbField_10 swigDelegate10;
  private SwigDelegateOdDbField_11 swigDelegate11;
  private SwigDelegateOdDbField_12 swigDelegate12;
  private SwigDelegateOdDbField_13 swigDelegate13;
  private SwigDelegateOdDbField_14 swigDelegate14;
  private SwigDelegateOdDbField_15 swigDelegate15;
  private SwigDelegateOdDbField_16 swigDelegate16;
  private SwigDelegateOdDbField_17 swigDelegate17;
  private SwigDelegateOdDbField_18 swigDelegate18;
  private SwigDelegateOdDbField_19 swigDelegate19;
  private SwigDelegateOdDbField_20 swigDelegate20;
  private SwigDelegateOdDbField_21 swigDelegate21;
  private SwigDelegateOdDbField_22 swigDelegate22;
  private SwigDelegateOdDbField_23 swigDelegate23;
  private SwigDelegateOdDbField_24 swigDelegate24;
  private SwigDelegateOdDbField_25 swigDelegate25;
  private SwigDelegateOdDbField_26 swigDelegate26;
  private SwigDelegateOdDbField_27 swigDelegate27;
  private SwigDelegateOdDbField_28 swigDelegate28;
  private SwigDelegateOdDbField_29 swigDelegate29;
  private SwigDelegateOdDbField_30 swigDelegate30;
  private SwigDelegateOdDbField_31 swigDelegate31;
  private SwigDelegateOdDbField_32 swigDelegate32;
  private SwigDelegateOdDbField_33 swigDelegate33;
  private SwigDelegateOdDbField_34 swigDelegate34;
  private SwigDelegateOdDbField_35 swigDelegate35;
  private SwigDelegateOdDbField_36 swigDelegate36;
  private SwigDelegateOdDbField_37 swigDelegate37;
  private SwigDelegateOdDbField_38 swigDelegate38;
  private SwigDelegateOdDbField_39 swigDelegate39;
  private SwigDelegateOdDbField_40 swigDelegate40;
  private SwigDelegateOdDbField_41 swigDelegate41;
  private SwigDelegateOdDbField_42 swigDelegate42;
  private SwigDelegateOdDbField_43 swigDelegate43;
  private SwigDelegateOdDbField_44 swigDelegate44;
  private SwigDelegateOdDbField_45 swigDelegate45;
  private SwigDelegateOdDbField_46 swigDelegate46;
  private SwigDelegateOdDbField_47 swigDelegate47;
  private SwigDelegateOdDbField_48 swigDelegate48;
  private SwigDelegateOdDbField_49 swigDelegate49;
  private SwigDelegateOdDbField_50 swigDelegate50;
  private SwigDelegateOdDbField_51 swigDelegate51;
  private SwigDelegateOdDbField_52 swigDelegate52;
  private SwigDelegateOdDbField_53 swigDelegate53;
  private SwigDelegateOdDbField_54 swigDelegate54;
  private SwigDelegateOdDbField_55 swigDelegate55;
  private SwigDelegateOdDbField_56 swigDelegate56;
  private SwigDelegateOdDbField_57 swigDelegate57;
  private SwigDelegateOdDbField_58 swigDelegate58;
  private SwigDelegateOdDbField_59 swigDelegate59;
  private SwigDelegateOdDbField_60 swigDelegate60;
  private SwigDelegateOdDbField_61 swigDelegate61;

  /// <summary>
  /// Builds delegates only for methods a managed subclass overrides, then registers all 62 slots
  /// with the native object in one call. Slots left null stay unfilled. Each slot uses the same
  /// index as its swigMethodTypes array, so reordering any of the lists would attach callbacks to
  /// the wrong methods.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test asks reflection whether the most-derived declaration with the given parameter
    // types lies below OdDbField. A plain OdDbField or a subclass without overrides therefore
    // creates no delegates at all.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbField_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbField_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbField_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbField_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbField_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbField_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbField_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbField_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbField_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbField_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbField_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbField_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbField_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbField_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbField_14(SwigDirectorMethodsubHandOverTo);
    // subSwapIdWith has three overloads, told apart only by the type arrays 15, 16 and 17.
    // Overriding one of them fills only its own slot.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbField_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbField_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbField_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbField_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbField_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbField_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbField_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbField_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbField_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbField_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbField_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbField_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbField_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbField_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbField_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbField_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbField_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbField_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbField_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbField_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbField_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbField_36(SwigDirectorMethodcopied);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbField_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbField_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbField_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbField_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbField_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbField_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbField_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbField_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbField_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbField_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbField_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbField_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbField_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbField_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbField_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbField_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbField_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbField_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbField_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbField_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbField_57(SwigDirectorMethodremoveField);
    // Slot 58 is removeField taking a string; its name is shared with slot 57, and the exact
    // parameter types in swigMethodTypes58 keep the two separate.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbField_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbField_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbField_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbField_61(SwigDirectorMethodpostInDatabase);

    // Passes every delegate, null or not, in fixed positional order 0 to 61. The P/Invoke
    // signature decides how each delegate becomes a native function pointer.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbField_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61);
  }

  /// <summary>
  /// GetMethod looks up public and non-public instance methods with exactly these parameter types
  /// on the runtime type, and reports the most-derived declaration. For example, class MyField :
  /// OdDbField overriding isA gives MyField as DeclaringType; MyField is a subclass of OdDbField,
  /// so the result is true. On a plain OdDbField the declaring type is OdDbField or an ancestor,
  /// which gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdDbField));
  }

  /// <summary>
  /// Native callback for queryX: wraps the incoming class pointer, calls the virtual method so the
  /// subclass override runs, and returns the result's raw handle. There is no catch block, so an
  /// exception from the override is not handed to the native helpers here.
  /// </summary>
  private nint SwigDirectorMethodqueryX(nint protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the override's OdRxClass as a raw handle. A null result becomes zero through getCPtr.
  /// </summary>
  private nint SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks wrap their whole body, because an exception must not escape back into the
  /// native caller unconverted. OdError-family exceptions go to throw_native_OdError, and any other
  /// exception is passed on as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(nint pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the override's enum result as an int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool directly; no conversion is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks with error handling are written as an immediately invoked
  /// Func&lt;nint&gt;. Every catch hands the exception to the native helper and then rethrows it,
  /// because each path of the lambda must either return a value or throw.
  /// </summary>
  private nint SwigDirectorMethodid() {
      return new global::System.Func<nint>(() => {
          try {
              HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
              return __result.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              // Without this throw the catch would end with no value to return, which C# rejects
              // for a lambda returning nint.
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::System.Exception exc) {
              TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
              throw exc;
          }
      })();
  }

  /// <summary>
  /// Wraps the native cache pointer before calling setGsNode; errors take the same conversion path
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(nint pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the override's cache object as a raw handle, zero when it is null.
  /// </summary>
  private nint SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and returns the override's flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(nint vd) {
      return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false));
  }

  /// <summary>
  /// Returns the override's regen flags as a uint with no conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// The incoming id pointer is wrapped with the flag true here, while the subSwapIdWith and
  /// reactor callbacks below wrap theirs with false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(nint ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Converts the int mode to OdDb_OpenMode for the override and converts the returned OdResult
  /// back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Calls the virtual subClose, so a subclass override runs, and converts any error as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the override's OdResult as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object's pointer before calling subHandOverTo.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(nint pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Three-argument swap; it fills slot 15 and is used only when that exact overload is overridden.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(nint otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Two-argument swap for slot 16.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(nint otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Single-argument swap for slot 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(nint otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper around address zero, so the override can test
  /// for a missing audit-info object directly.
  /// </summary>
  private void SwigDirectorMethodaudit(nint pAuditInfo) {
    try {
      audit(pAuditInfo != global::System.IntPtr.Zero ? new OdDbAuditInfo(pAuditInfo, false) : null);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Reads DXF through the override and returns its OdResult as int. There is no catch block, so
  /// exceptions propagate from the delegate call.
  /// </summary>
  private int SwigDirectorMethoddxfIn(nint pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// Writes DXF through the override; errors are converted because the method returns nothing.
  /// </summary>
  private void SwigDirectorMethoddxfOut(nint pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Callback for the public dwgInFields above. When an override exists, that method routes managed
  /// callers to the explicit native entry, while native callers reach the override through this
  /// slot.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(nint pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddwgOutFields(nint pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// DXF input callback, paired with the dxfInFields wrapper above.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(nint pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  private void SwigDirectorMethoddxfOutFields(nint pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// R12 DXF reading; returns the override's OdResult as int, with no catch block.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(nint pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
  }

  /// <summary>
  /// R12 DXF writing; errors are converted as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(nint pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the override's merge style as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The registered-app name arrives as a managed string; the override's result buffer goes back as
  /// a raw handle.
  /// </summary>
  private nint SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
      return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer before calling setXData.
  /// </summary>
  private void SwigDirectorMethodsetXData(nint pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class object before calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(nint pUndoFiler, nint pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Wraps the reactor id before calling addPersistentReactor; errors are converted as usual.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(nint objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Mirror of the add callback for removing a persistent reactor.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(nint objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Passes the modified sub-object to the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(nint pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// No arguments; this callback only runs the override and converts errors.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The id map arrives packed together with an update function. The override receives it by ref
  /// and may replace it. If it does, the finally block reports the new pointer through the update
  /// function, and in every case it releases the packed data.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(nint idPair, nint pOwnerObject, nint idMap) {
      nint cs_ptr;
      nint cs_update;
      // Splits the packed argument into the map's pointer (cs_ptr) and a handle to the function
      // that stores a replacement (cs_update).
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cs_ptr, out cs_update);
      QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping cs_idMap = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping>(cs_ptr, false, true);

      try {
          // The map is passed by ref, which is why swigMethodTypes35 uses MakeByRefType for that
          // parameter; without it reflection would never find the override.
          appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false), ref cs_idMap);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
          TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
      } catch (global::System.Exception exc) {
          TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
      } finally {
          // A null map after the call is measured as pointer zero, so setting it to null also
          // counts as a replacement.
          nint tmp_ptr = cs_idMap == null ? System.IntPtr.Zero : QUALENIX.Drawings.TD_DbCoreIntegrated.OdDbIdMapping.getCPtr(cs_idMap).Handle;
          // The update function is called only when the pointer changed. For example, an override
          // that assigns a different OdDbIdMapping triggers one call with the new handle, while
          // leaving the map alone makes no call.
          if (cs_ptr != tmp_ptr)
              QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cs_update, tmp_ptr);

          // Runs on every path, including after a converted exception, so the packed data from
          // director_UnpackData is always released.
          QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Wraps both the source and the copy before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(nint pObject, nint pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased notification for slot 37; the one-argument form has its own slot, 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(nint pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), erasing);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// One-argument erased notification for slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(nint pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The notification callbacks from goodbye through modifiedGraphics follow one pattern: wrap the
  /// pointer, call the virtual method, convert errors.
  /// </summary>
  private void SwigDirectorMethodgoodbye(nint pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(nint pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodmodified(nint pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(nint pObject, nint pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(nint pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(nint pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodunappended(nint pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodreappended(nint pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Takes an object id instead of an object, wrapped with the flag false.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(nint objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(nint pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Copy hook that takes the source as a generic OdRxObject, like copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(nint pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as the general OdDbFiler type, and the override's result goes
  /// back as int. This overload passes the release version as an out argument.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(nint pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false), out pMaintVer);
  }

  /// <summary>
  /// Filer-only overload of getObjectSaveVersion for slot 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(nint pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false));
  }

  /// <summary>
  /// Casts the int version to DwgVersion, wraps the replacement id, and returns the override's
  /// replacement object as a raw handle, zero when it is null.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, nint replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with the save format also cast from int.
  /// </summary>
  private nint SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, nint replaceId, bool exchangeXData) {
      return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Both enums are cast from int, and a zero audit pointer becomes null, as in audit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, nint pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo != global::System.IntPtr.Zero ? new OdDbAuditInfo(pAuditInfo, false) : null);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
    } catch (global::System.Exception exc) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
    }
  }

  /// <summary>
  /// Returns the override's drawable as a raw handle.
  /// </summary>
  private nint SwigDirectorMethoddrawable() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Calls the setField override and returns the resulting id's handle. Like id(), it wraps the
  /// body in a Func so every catch can hand off the error and still leave the lambda by throwing.
  /// </summary>
  private nint SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string propName, nint pField) {
      return new global::System.Func<nint>(() => {
          try {
              HandleRef __result = OdDbObjectId.getCPtr(setField(propName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false)));
              return __result.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::System.Exception exc) {
              TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
              throw exc;
          }
      })();
  }

  /// <summary>
  /// Wraps the id with the flag true and returns the override's OdResult as int; there is no catch
  /// block here.
  /// </summary>
  private int SwigDirectorMethodremoveField(nint fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// String overload of removeField for slot 58. It returns the removed id's handle and uses the
  /// same Func-and-rethrow form as setField.
  /// </summary>
  private nint SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
      return new global::System.Func<nint>(() => {
          try {
              HandleRef __result = OdDbObjectId.getCPtr(removeField(fieldName));
              return __result.Handle;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError exc) {
              TD_DbCoreIntegrated_Globals.throw_native_OdError(exc);
              throw exc;
          } catch (global::System.Exception exc) {
              TD_DbCoreIntegrated_Globals.throw_native_exception_string(exc.ToString());
              throw exc;
          }
      })();
  }

  /// <summary>
  /// Wraps the class pointer, calls saveAsClass, and returns the chosen class as a raw handle.
  /// </summary>
  private nint SwigDirectorMethodsaveAsClass(nint pClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed to the override as a raw nint, which is why swigMethodTypes60
  /// lists typeof(nint).
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(nint pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Callback for the virtual postInDatabase: wraps the database pointer and returns the OdResult
  /// as int.
  /// </summary>
  private int SwigDirectorMethodpostInDatabase(nint pDb) {
    return (int)postInDatabase(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(pDb, false));
  }

  /// <summary>
  /// Exact parameter lists for each overridable method, indexed like the delegates.
  /// SwigDerivedClassHasMethod passes them to GetMethod, so an override with different parameter
  /// types is not detected. An empty array matches only the parameterless overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbDwgFiler) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDbDxfFiler) };
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };
  /// <summary>
  /// MakeByRefType gives the ref OdDbIdMapping parameter type. The same device marks the out
  /// parameters in entries 50, 52 and 53, since C# ref and out parameters share one reflection
  /// type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw nint, so its signature lists nint instead of a wrapper type.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(nint) };
  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(OdDbDatabase) };
}

}
