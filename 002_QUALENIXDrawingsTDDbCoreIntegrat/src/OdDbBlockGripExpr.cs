/*
 * Wraps a native grip expression object for managed code and lets a managed subclass override its
 * virtual methods. Public methods forward to TD_DbCoreIntegrated_GlobalsPINVOKE entry points,
 * passing the native pointer held in swigCPtr, and after each call they rethrow any exception the
 * native side left pending. The parameterless constructor calls SwigDirectorConnect, which uses
 * reflection to find the virtual methods the runtime type overrides and registers a delegate for
 * each with the native object. Native code then calls back through the SwigDirectorMethod
 * wrappers. These turn raw pointers into managed wrappers, call the managed override, and hand
 * results or exceptions back to native code. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbEvalExpr, so the same native object is reached through two handles. The base
/// wrapper holds the upcast pointer and this class holds the pointer typed as OdDbBlockGripExpr in
/// swigCPtr; both are set in the (IntPtr, bool) constructor.
/// </summary>
public class OdDbBlockGripExpr : OdDbEvalExpr {
	/// <summary>
	/// Native pointer used by the instance methods of this class. Dispose replaces it with a zero
	/// handle, so a call made after disposal hands the native side a null pointer. HandleRef keeps
	/// this wrapper reachable until each platform call returns, so the native object cannot be
	/// released by collection in the middle of a call.
	/// </summary>
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	private object locker = new object();

	/// <summary>
	/// Hides OdDbEvalExpr.cast with 'new' so callers get an OdDbBlockGripExpr back. The native side
	/// performs the cast on the object's native pointer, and the returned pointer is wrapped by
	/// Helpers.GetRXObject with the flag pair (true, true), the same pair createObject uses. The
	/// director methods wrap incoming pointers with (false, false) instead.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public new static OdDbBlockGripExpr cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbBlockGripExpr ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockGripExpr>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code cannot throw into managed frames, so an error raised during the call is stored
    // as a pending exception. Checking Pending right after the call, and throwing what Retrieve()
    // returns, raises it here before ret is handed to the caller; the same pair of lines follows
    // each native call in this class.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of the native type and wraps it with the flag pair (false, true),
  /// as isA does. The 'new' modifier makes OdDbBlockGripExpr.desc() report this class and not the
  /// OdDbEvalExpr base.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, this base version is reached only through a call such
    // as base.isA() from that override, so it uses the explicit entry point. That entry runs the
    // native implementation directly. The normal virtual entry would be redirected by the director
    // back to SwigDirectorMethodisA and the managed override, which calls base.isA() again without
    // end. For example, class MyGrip : OdDbBlockGripExpr declaring isA takes the explicit path,
    // while a plain OdDbBlockGripExpr takes OdDbBlockGripExpr_isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_isASwigExplicitOdDbBlockGripExpr(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Looks up the object registered for protocolClass on this object, passing the class by its
    // native pointer. It picks between the explicit and the virtual entry point by the same test
    // and for the same reason as isA, using swigMethodTypes0 to match the override's signature.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_queryXSwigExplicitOdDbBlockGripExpr(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads this object's fields from a DWG filer. The native status arrives as an int and is cast
    // straight to OdResult, so the managed enum values must stay equal to the native ones for the
    // result to mean the same thing. The explicit entry is used when a subclass overrides
    // dwgInFields, so a base call from that override does not loop through
    // SwigDirectorMethoddwgInFields.
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dwgInFieldsSwigExplicitOdDbBlockGripExpr(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writes this object's fields to a DWG filer. Having no result, it uses if/else where the
    // value-returning wrappers use a conditional expression. The branch choice is still made by
    // SwigDerivedClassHasMethod against swigMethodTypes22.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dwgOutFieldsSwigExplicitOdDbBlockGripExpr(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Reads fields from a DXF filer and returns the native status cast to OdResult. It uses the
    // explicit entry point when a subclass overrides dxfInFields, which stops native-to-managed
    // dispatch from calling the override a second time.
    int ret = SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dxfInFieldsSwigExplicitOdDbBlockGripExpr(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Writes fields to a DXF filer, choosing the explicit entry when dxfOutFields is overridden so
    // that a base call from the override reaches native code once.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dxfOutFieldsSwigExplicitOdDbBlockGripExpr(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    else
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Wraps an existing native pointer without creating anything. The base constructor receives
	/// the pointer after OdDbBlockGripExpr_SWIGUpcast converts it to its OdDbEvalExpr form, while
	/// swigCPtr keeps the original, so each class level passes native code a pointer of its own
	/// type. cMemoryOwn goes to the base, and Dispose later reads it back as swigCMemOwn. This
	/// constructor does not call SwigDirectorConnect.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public OdDbBlockGripExpr(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

	/// <summary>
	/// Creates a new native object and passes true for cMemoryOwn, so this wrapper owns it and
	/// Dispose deletes it. The pending-exception check comes before the director steps, so a failed
	/// creation throws before any delegate is built or registered.
	/// </summary>
	public OdDbBlockGripExpr() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbBlockGripExpr(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // In debug builds, stops execution if the runtime type of the object under construction is
    // anything other than OdDbBlockGripExpr itself.
    System.Diagnostics.Debug.Assert(typeof(OdDbBlockGripExpr) == this.GetType());
    // Builds delegates for the virtual methods the runtime type overrides and registers them with
    // the native object, so native virtual calls can reach those managed methods. It needs
    // swigCPtr, which the chained constructor has already set.
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the swigDelegate fields are already filled when this
    // instance is handed to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdDbBlockGripExpr>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction activeTransaction = memMgr.GetCurrentTransaction();
  }

	/// <summary>
	/// Static so that it accepts null. A null wrapper yields a HandleRef over IntPtr.Zero, which
	/// native code receives as a null pointer. Reading obj.swigCPtr directly would throw a
	/// NullReferenceException in that case.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbBlockGripExpr obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Releases the native part at most once. After the first pass the handle is zero, so later
	/// calls skip the native step and go straight to base.Dispose. Wrappers created with cMemoryOwn
	/// false only drop their handle and leave the native object alive. base.Dispose runs on each
	/// call and inside the lock, so the OdDbEvalExpr level can release its own upcast handle as
	/// well.
	/// </summary>
	protected override void Dispose(bool disposing) {
    // Two threads disposing the same wrapper cannot both see a nonzero handle and both call
    // delete_OdDbBlockGripExpr.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so nothing reached during or after
          // delete_OdDbBlockGripExpr can see the wrapper as owner and free the pointer again.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockGripExpr(swigCPtr);
        }
        // The zero handle is what later calls through this wrapper pass to native code, and it
        // also makes a repeated Dispose skip the native part.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called whether or not this level owned the pointer, so the base wrapper's handle is
      // released too.
      base.Dispose(disposing);
    }
  }

	/// <summary>
	/// Returns the property name stored in the native object. The method is not declared virtual
	/// here, so it has no director test and always calls the single native entry point.
	/// </summary>
	public string propertyName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_propertyName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Stores arg0 as the property name in the native object. The string is marshalled by the
	/// PINVOKE declaration, which decides its encoding on the native side.
	/// </summary>
	public void setPropertyName(string arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_setPropertyName(swigCPtr, arg0);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Returns the parameter id as a 32-bit unsigned value, unchanged from native code. For
	/// example, 3000000000 comes back as 3000000000 and not as a negative int.
	/// </summary>
	public uint paramId() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_paramId(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Sets the parameter id on the native object, with no range check on the managed side.
	/// </summary>
	public void setParamId(uint id) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_setParamId(swigCPtr, id);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override bool evaluate(OdDbEvalContext evalContext) {
    // Evaluates this expression against evalContext and returns the native success flag. When a
    // subclass overrides evaluate and calls base.evaluate(ctx), the explicit entry runs the native
    // logic once; the virtual entry would route through SwigDirectorMethodevaluate back into the
    // same override.
    bool ret = SwigDerivedClassHasMethod("evaluate", swigMethodTypes74) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_evaluateSwigExplicitOdDbBlockGripExpr(swigCPtr, OdDbEvalContext.getCPtr(evalContext)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_evaluate(swigCPtr, OdDbEvalContext.getCPtr(evalContext));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Two overloads map to two native entry points, __SWIG_0 for short and __SWIG_1 for double,
	/// chosen by C# overload resolution at compile time. setValue(3) binds here, because a constant
	/// int in range converts implicitly to short and short is the better target than double. An int
	/// variable x or the literal 40000 has no implicit conversion to short, so setValue(x) and
	/// setValue(40000) bind to the double overload.
	/// </summary>
	public void setValue(short arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_setValue__SWIG_0(swigCPtr, arg0);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Receives any argument that cannot convert implicitly to short, such as int variables,
	/// out-of-range integer constants and floating-point values. For example, setValue(2.5) and
	/// setValue(70000) both reach OdDbBlockGripExpr_setValue__SWIG_1.
	/// </summary>
	public void setValue(double arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_setValue__SWIG_1(swigCPtr, arg0);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Asks the native side for the class name of the object at ptr. It takes a raw pointer and is
	/// static, so it can be used before a managed wrapper for that object exists.
	/// </summary>
	protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Creates an object through the native createObject entry and wraps it with
	/// Helpers.GetRXObject using flags (true, true), the pair cast uses. Unlike the parameterless
	/// constructor, this method makes no SwigDirectorConnect call.
	/// </summary>
	public static OdDbBlockGripExpr createObject() {
    OdDbBlockGripExpr ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockGripExpr>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	/// <summary>
	/// Delegate types for the native-to-managed callbacks, one per director slot. Each number N
	/// matches swigMethodTypesN, swigDelegateN, the SwigDirectorMethod built for that slot and the
	/// Nth delegate argument of OdDbBlockGripExpr_director_connect. Native objects arrive as
	/// IntPtr, enums as int and strings as LPWStr, so the SwigDirectorMethod wrappers do the
	/// conversion to managed types.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_0(IntPtr protocolClass);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_1();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_2(IntPtr pSource);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_3();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate bool SwigDelegateOdDbBlockGripExpr_4();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_5();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_6(IntPtr pNode);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_7();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate uint SwigDelegateOdDbBlockGripExpr_8(IntPtr vd);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate uint SwigDelegateOdDbBlockGripExpr_9();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_10(IntPtr ownerId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_11(int mode);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_12();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_13(bool erasing);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_14(IntPtr pNewObject);
	/// <summary>
	/// Slots 15, 16 and 17 all serve subSwapIdWith, with three, two and one parameters. Each
	/// overload needs its own delegate type because the native side calls them through separate
	/// slots.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_16(IntPtr otherId, bool swapXdata);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_17(IntPtr otherId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_18(IntPtr pAuditInfo);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_19(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_20(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_21(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_22(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_23(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_24(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_25(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_26(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_27();
	/// <summary>
	/// LPWStr marshals the string as a zero-terminated UTF-16 string, so the native caller passes a
	/// wide-character pointer and the runtime builds the managed string from it.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_29(IntPtr pRb);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_30(IntPtr pUndoFiler, IntPtr pClassObj);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_31(IntPtr objId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_32(IntPtr objId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_33(IntPtr pSubObj);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_34();
	/// <summary>
	/// idMap is a single pointer here even though the managed appendToOwner takes the mapping by
	/// ref. SwigDirectorMethodappendToOwner unpacks this pointer into an input pointer and an
	/// update target.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_36(IntPtr pObject, IntPtr pNewObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_37(IntPtr pObject, bool erasing);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_38(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_39(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_40(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_41(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_42(IntPtr pObject, IntPtr pSubObj);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_43(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_44(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_45(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_46(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_47(IntPtr objectId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_48(IntPtr pObject);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_49(IntPtr pSource);
	/// <summary>
	/// Slots 50 and 51 serve the two getObjectSaveVersion overloads. Slot 50 carries the extra
	/// maintenance-version parameter that swigMethodTypes50 lists as a by-ref type.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_51(IntPtr pFiler);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_52(int ver, IntPtr replaceId, bool exchangeXData);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_54(int format, int version, IntPtr pAuditInfo);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_55();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_57(IntPtr fieldId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate IntPtr SwigDelegateOdDbBlockGripExpr_59(IntPtr pClass);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_60(IntPtr pClsid);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_61(IntPtr pGraph);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_62(IntPtr pGraph);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_63(uint adjNodeId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_64(uint adjEdgeNodeId);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_65(uint fromId, uint toId, bool isInvertible);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_66(IntPtr pFromGraph);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_67(IntPtr pIntoGraph);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_68(IntPtr pIntoGraph);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate bool SwigDelegateOdDbBlockGripExpr_69();
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_70(IntPtr argumentActiveList);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_71(bool nodeIsActive);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_72(bool nodeIsActive);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_73(bool nodeIsActive);
	/// <summary>
	/// The evaluate slot returns bool so native evaluation gets the managed override's result
	/// directly.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate bool SwigDelegateOdDbBlockGripExpr_74(IntPtr evalContext);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate bool SwigDelegateOdDbBlockGripExpr_75(IntPtr pOther);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate void SwigDelegateOdDbBlockGripExpr_76(IntPtr idMap);
	/// <summary>
	/// Slot 77 is the last of the 78 slots (0 through 77). Adding a slot means extending the
	/// delegate types, the fields, SwigDirectorConnect and the director_connect call together.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public delegate int SwigDelegateOdDbBlockGripExpr_77(IntPtr arg0);

	/// <summary>
	/// Each field holds the delegate registered for one slot, or null when the runtime type does
	/// not override that method. Keeping the delegates in fields ties their lifetime to this
	/// object. Native code holds only function pointers, and a delegate the garbage collector
	/// reclaims would leave the native side calling into freed code.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_0 swigDelegate0;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_1 swigDelegate1;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_2 swigDelegate2;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_3 swigDelegate3;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_4 swigDelegate4;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_5 swigDelegate5;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_6 swigDelegate6;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_7 swigDelegate7;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_8 swigDelegate8;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_9 swigDelegate9;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_10 swigDelegate10;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_11 swigDelegate11;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_12 swigDelegate12;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_13 swigDelegate13;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_14 swigDelegate14;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_15 swigDelegate15;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_16 swigDelegate16;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_17 swigDelegate17;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_18 swigDelegate18;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_19 swigDelegate19;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_20 swigDelegate20;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_21 swigDelegate21;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_22 swigDelegate22;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_23 swigDelegate23;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_24 swigDelegate24;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_25 swigDelegate25;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_26 swigDelegate26;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_27 swigDelegate27;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_28 swigDelegate28;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_29 swigDelegate29;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_30 swigDelegate30;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_31 swigDelegate31;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_32 swigDelegate32;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_33 swigDelegate33;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_34 swigDelegate34;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_35 swigDelegate35;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_36 swigDelegate36;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_37 swigDelegate37;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_38 swigDelegate38;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_39 swigDelegate39;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_40 swigDelegate40;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_41 swigDelegate41;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_42 swigDelegate42;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_43 swigDelegate43;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_44 swigDelegate44;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_45 swigDelegate45;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_46 swigDelegate46;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_47 swigDelegate47;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_48 swigDelegate48;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_49 swigDelegate49;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_50 swigDelegate50;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_51 swigDelegate51;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_52 swigDelegate52;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_53 swigDelegate53;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_54 swigDelegate54;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_55 swigDelegate55;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_56 swigDelegate56;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_57 swigDelegate57;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_58 swigDelegate58;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_59 swigDelegate59;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_60 swigDelegate60;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_61 swigDelegate61;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_62 swigDelegate62;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_63 swigDelegate63;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_64 swigDelegate64;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_65 swigDelegate65;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_66 swigDelegate66;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_67 swigDelegate67;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_68 swigDelegate68;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_69 swigDelegate69;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_70 swigDelegate70;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_71 swigDelegate71;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_72 swigDelegate72;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_73 swigDelegate73;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_74 swigDelegate74;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_75 swigDelegate75;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_76 swigDelegate76;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private SwigDelegateOdDbBlockGripExpr_77 swigDelegate77;

	/// <summary>
	/// Tests each virtual method by name and exact parameter types, builds a delegate only for
	/// those the runtime type overrides, and then registers all slots in one native call. For an
	/// object whose runtime type is OdDbBlockGripExpr itself, each method found is declared by this
	/// class or an ancestor, so every test is false and all 78 fields stay null. A subclass
	/// overriding only evaluate gets just swigDelegate74.
	/// </summary>
	private void SwigDirectorConnect() {
    // Slot numbers are the only link between a test, its delegate and its place in
    // director_connect. Moving or inserting a slot without changing all four pieces would connect
    // a callback to the wrong native method.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbBlockGripExpr_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbBlockGripExpr_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbBlockGripExpr_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbBlockGripExpr_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbBlockGripExpr_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbBlockGripExpr_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbBlockGripExpr_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbBlockGripExpr_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbBlockGripExpr_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbBlockGripExpr_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbBlockGripExpr_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbBlockGripExpr_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbBlockGripExpr_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbBlockGripExpr_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbBlockGripExpr_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith tests differ only in their parameter arrays, so a subclass that
    // overrides just the two-argument overload (OdDbObjectId, bool) fills swigDelegate16 and
    // leaves 15 and 17 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbBlockGripExpr_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbBlockGripExpr_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbBlockGripExpr_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbBlockGripExpr_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbBlockGripExpr_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbBlockGripExpr_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbBlockGripExpr_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbBlockGripExpr_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbBlockGripExpr_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbBlockGripExpr_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbBlockGripExpr_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbBlockGripExpr_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbBlockGripExpr_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbBlockGripExpr_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbBlockGripExpr_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbBlockGripExpr_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbBlockGripExpr_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbBlockGripExpr_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbBlockGripExpr_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbBlockGripExpr_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbBlockGripExpr_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbBlockGripExpr_36(SwigDirectorMethodcopied);
    // Two erased overloads: swigMethodTypes37 matches (OdDbObject, bool) and swigMethodTypes38
    // matches (OdDbObject), so each override is detected on its own.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbBlockGripExpr_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbBlockGripExpr_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbBlockGripExpr_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbBlockGripExpr_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbBlockGripExpr_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbBlockGripExpr_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbBlockGripExpr_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbBlockGripExpr_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbBlockGripExpr_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbBlockGripExpr_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbBlockGripExpr_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbBlockGripExpr_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbBlockGripExpr_49(SwigDirectorMethodcopyMeFrom);
    // The first getObjectSaveVersion test matches the overload with a by-ref MaintReleaseVer
    // parameter, and the second matches the one taking only the filer.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbBlockGripExpr_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbBlockGripExpr_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // decomposeForSave has a three-parameter form and a four-parameter form with a leading save
    // type; both end in a by-ref bool, which is why their type arrays use MakeByRefType.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbBlockGripExpr_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbBlockGripExpr_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbBlockGripExpr_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbBlockGripExpr_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbBlockGripExpr_56(SwigDirectorMethodsetField);
    // removeField is matched twice, once by OdDbObjectId and once by string, and each match feeds
    // its own slot with a different return type.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbBlockGripExpr_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbBlockGripExpr_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbBlockGripExpr_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbBlockGripExpr_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("addedToGraph", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbBlockGripExpr_61(SwigDirectorMethodaddedToGraph);
    if (SwigDerivedClassHasMethod("removedFromGraph", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbBlockGripExpr_62(SwigDirectorMethodremovedFromGraph);
    if (SwigDerivedClassHasMethod("adjacentNodeRemoved", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbBlockGripExpr_63(SwigDirectorMethodadjacentNodeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeRemoved", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbBlockGripExpr_64(SwigDirectorMethodadjacentEdgeRemoved);
    if (SwigDerivedClassHasMethod("adjacentEdgeAdded", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbBlockGripExpr_65(SwigDirectorMethodadjacentEdgeAdded);
    if (SwigDerivedClassHasMethod("movedFromGraph", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbBlockGripExpr_66(SwigDirectorMethodmovedFromGraph);
    if (SwigDerivedClassHasMethod("movedIntoGraph", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbBlockGripExpr_67(SwigDirectorMethodmovedIntoGraph);
    if (SwigDerivedClassHasMethod("copiedIntoGraph", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateOdDbBlockGripExpr_68(SwigDirectorMethodcopiedIntoGraph);
    if (SwigDerivedClassHasMethod("isActivatable", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateOdDbBlockGripExpr_69(SwigDirectorMethodisActivatable);
    if (SwigDerivedClassHasMethod("activated", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateOdDbBlockGripExpr_70(SwigDirectorMethodactivated);
    if (SwigDerivedClassHasMethod("graphEvalStart", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateOdDbBlockGripExpr_71(SwigDirectorMethodgraphEvalStart);
    if (SwigDerivedClassHasMethod("graphEvalEnd", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateOdDbBlockGripExpr_72(SwigDirectorMethodgraphEvalEnd);
    if (SwigDerivedClassHasMethod("graphEvalAbort", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateOdDbBlockGripExpr_73(SwigDirectorMethodgraphEvalAbort);
    if (SwigDerivedClassHasMethod("evaluate", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateOdDbBlockGripExpr_74(SwigDirectorMethodevaluate);
    if (SwigDerivedClassHasMethod("equals", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateOdDbBlockGripExpr_75(SwigDirectorMethodequals);
    if (SwigDerivedClassHasMethod("remappedNodeIds", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateOdDbBlockGripExpr_76(SwigDirectorMethodremappedNodeIds);
    if (SwigDerivedClassHasMethod("postInDatabase", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateOdDbBlockGripExpr_77(SwigDirectorMethodpostInDatabase);
    // Passes all 78 delegates to the native director in slot order, with null where the method is
    // not overridden. The native side can then send each virtual call with a non-null slot to its
    // managed wrapper.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockGripExpr_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77);
  }

	/// <summary>
	/// Decides whether the runtime type overrides a virtual method. GetMethod searches public and
	/// non-public instance methods for one with exactly methodTypes as parameters, and the result
	/// counts only if it is declared by a class derived from OdDbBlockGripExpr. For class MyGrip :
	/// OdDbBlockGripExpr overriding evaluate, the found method's DeclaringType is MyGrip and the
	/// answer is true. For isA in the same class, the found method is declared by OdDbBlockGripExpr
	/// and the answer is false.
	/// </summary>
	private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when DeclaringType is OdDbBlockGripExpr itself, so a method inherited
    // unchanged from this class or an ancestor does not count as overridden.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbBlockGripExpr));
    return hasDerivedMethod;
  }

	/// <summary>
	/// Static parameter-type lists, one per slot, given to SwigDerivedClassHasMethod. Each must
	/// list the managed override's parameter types exactly, with MakeByRefType for ref and out
	/// parameters, because GetMethod with a types array matches the signature exactly.
	/// </summary>
	private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// Called from native code when queryX runs on an object whose managed type overrides it. It
	/// wraps the incoming class pointer, calls the managed queryX, and returns the raw handle of
	/// the result for native use.
	/// </summary>
	private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

	private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
	/// <summary>
	/// Returns the native pointer of the class object that the managed isA override reports, so
	/// native code gets a class descriptor it can use directly.
	/// </summary>
	private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

	private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	/// <summary>
	/// Native entry for an overridden copyFrom. The source pointer is wrapped with flags (false,
	/// false) before the managed call. The catch clauses keep managed exceptions from unwinding
	/// into native frames: OdEdEmptyInput, OdEdOtherInput and OdError go as objects to
	/// throw_native_OdError, and any other exception is reduced to its ToString() text for
	/// throw_native_exception_string. The void callbacks below follow the same pattern.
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

	private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
	/// <summary>
	/// The managed override returns an enum, which goes back to native code as its int value.
	/// </summary>
	private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

	private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
	/// <summary>
	/// Passes the managed override's result straight back to native code.
	/// </summary>
	private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

	private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
	/// <summary>
	/// Wraps the call in a Func so that a try block can sit inside an expression that must produce
	/// an IntPtr. The result is the native pointer of the stub the managed id() override returns.
	/// </summary>
	private IntPtr SwigDirectorMethodid() {
    return new global::System.Func<IntPtr>(() => { try {return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
      // Rethrowing is required because the lambda must return an IntPtr or throw on every path.
      // The native side has already been given the error, and the managed exception then continues
      // out of Invoke.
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
}).Invoke();
  }

	private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
	/// <summary>
	/// Wraps the cache pointer and calls the managed setGsNode. The catch clauses pass errors to
	/// the native side as in SwigDirectorMethodcopyFrom.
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

	private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
	/// <summary>
	/// Returns the native pointer of the cache object the managed gsNode override reports.
	/// </summary>
	private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

	private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
	/// <summary>
	/// Wraps the viewport-draw pointer and returns the override's flags as a uint, unchanged.
	/// </summary>
	private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

	private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
	/// <summary>
	/// Returns the override's regen support flags to native code unchanged.
	/// </summary>
	private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

	private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// Wraps the owner id with true as the second OdDbObjectId constructor argument. The other
	/// id-taking callbacks here, such as addPersistentReactor and objectClosed, pass false, and
	/// removeField by id also passes true.
	/// </summary>
	private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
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

	private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
	/// <summary>
	/// The native open mode arrives as an int and is cast to OdDb_OpenMode, and the override's
	/// OdResult goes back as an int. Both casts keep numeric values unchanged, so the managed and
	/// native enum values must match.
	/// </summary>
	private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

	private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
	/// <summary>
	/// Forwards the native close notification to the managed subClose override, with the usual
	/// conversion of exceptions.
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

	private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
	/// <summary>
	/// Passes the erasing flag through and returns the override's status as an int.
	/// </summary>
	private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

	private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the pointer of the object taking over and calls the managed subHandOverTo.
	/// </summary>
	private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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

	private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
	/// <summary>
	/// Three-argument form of subSwapIdWith: the id is wrapped with false as second argument and
	/// both flags are passed through unchanged.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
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

	private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
	/// <summary>
	/// Two-argument form of subSwapIdWith, reached only through slot 16.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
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

	private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// One-argument form of subSwapIdWith, reached only through slot 17.
	/// </summary>
	private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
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

	private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
	/// <summary>
	/// A zero audit-info pointer becomes null instead of a wrapper around a null pointer, so the
	/// managed override can test for absence with a plain null check.
	/// </summary>
	private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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

	private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Wraps the DXF filer and returns the override's status as an int.
	/// </summary>
	private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

	private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Wraps the DXF filer for the managed dxfOut override.
	/// </summary>
	private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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

	private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
	/// <summary>
	/// Native dispatch for an overridden dwgInFields lands here and calls the managed override. If
	/// that override calls base.dwgInFields, the base method sees the override and uses the
	/// explicit native entry, so the chain native, managed, native base ends without looping back
	/// here.
	/// </summary>
	private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

	private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
	/// <summary>
	/// Wraps the DWG filer and calls the managed dwgOutFields, which may in turn call the base
	/// version through the explicit entry.
	/// </summary>
	private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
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

	private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Wraps the DXF filer and returns the dxfInFields override's status as an int.
	/// </summary>
	private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

	private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Wraps the DXF filer and calls the managed dxfOutFields override.
	/// </summary>
	private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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

	private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Same conversion as dxfInFields, for the R12 variant of the reader.
	/// </summary>
	private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

	private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
	/// <summary>
	/// Same conversion as dxfOutFields, for the R12 variant of the writer.
	/// </summary>
	private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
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

	private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
	/// <summary>
	/// Returns the override's merge style enum as its int value.
	/// </summary>
	private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

	private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
	/// <summary>
	/// The application name arrives as a UTF-16 string. The result goes back as the native pointer
	/// of the result buffer the managed xData override returns.
	/// </summary>
	private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

	private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
	/// <summary>
	/// Wraps the result buffer pointer and calls the managed setXData.
	/// </summary>
	private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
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

	private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// Both the undo filer and the class object are wrapped with flags (false, false) before the
	/// managed applyPartialUndo is called.
	/// </summary>
	private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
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

	private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// Wraps the reactor id with false as second argument and calls the managed
	/// addPersistentReactor.
	/// </summary>
	private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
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

	private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// Wraps the reactor id the same way as addPersistentReactor and calls the managed
	/// removePersistentReactor.
	/// </summary>
	private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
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

	private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the modified sub-object and passes it to the managed recvPropagateModify.
	/// </summary>
	private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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

	private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
	/// <summary>
	/// Takes no arguments; forwards the call and converts exceptions.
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

	private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
	/// <summary>
	/// Handles the one by-ref object argument in this class. The native side packs idMap so that
	/// the override may replace the mapping object and the caller still sees the new one.
	/// </summary>
	private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr cPtrIn, cPtrOut;
    // Splits the packed argument into cPtrIn, the mapping the caller passed, and cPtrOut, the
    // target that receives a replacement.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtrIn, out cPtrOut);
    // Wraps the incoming mapping with flags (false, true), unlike the (false, false) used for the
    // other pointer arguments in these callbacks.
    OdDbIdMapping idMap_in = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtrIn, false, true);

    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_in);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      IntPtr cPtrIn2 = OdDbIdMapping.getCPtr(idMap_in).Handle;
      // A replacement is detected by pointer identity. If the override left idMap_in as it was,
      // nothing is written back; if it assigned another mapping, its pointer is sent through
      // cPtrOut.
      if (cPtrIn != cPtrIn2)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(cPtrOut, cPtrIn2);

      // Freed last, after cPtrOut is no longer needed by the update call.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

	private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
	/// <summary>
	/// Wraps both the original and the new object and calls the managed copied notification.
	/// </summary>
	private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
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

	private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
	/// <summary>
	/// erased with the erasing flag: wraps the object and passes the flag through.
	/// </summary>
	private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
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

	private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// erased without a flag, reached only through slot 38.
	/// </summary>
	private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object and calls the managed goodbye notification.
	/// </summary>
	private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object being opened for write and calls the managed openedForModify.
	/// </summary>
	private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the modified object and calls the managed modified notification.
	/// </summary>
	private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
	/// <summary>
	/// Wraps both the owner and its modified sub-object and calls the managed subObjModified.
	/// </summary>
	private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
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

	private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object whose change was undone and calls the managed modifyUndone.
	/// </summary>
	private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object whose extended data changed and calls the managed modifiedXData.
	/// </summary>
	private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object and calls the managed unappended notification.
	/// </summary>
	private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object and calls the managed reappended notification.
	/// </summary>
	private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// The closed object arrives as an id, not as an object pointer, and is wrapped with false as
	/// second argument.
	/// </summary>
	private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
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

	private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
	/// <summary>
	/// Wraps the object and calls the managed modifiedGraphics notification.
	/// </summary>
	private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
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

	private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
	/// <summary>
	/// Wraps the source object and calls the managed copyMeFrom.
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

	private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
	/// <summary>
	/// Wraps the filer and returns the override's DwgVersion as its int value.
	/// </summary>
	private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

	private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
	/// <summary>
	/// Filer-only form of getObjectSaveVersion; returns the version as an int.
	/// </summary>
	private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

	private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
	/// <summary>
	/// The version arrives as an int and is cast to DwgVersion. The replacement object returned by
	/// the override goes back to native code as its raw pointer.
	/// </summary>
	private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

	private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
	/// <summary>
	/// Same as the three-argument form, with the save type first and also cast from int.
	/// </summary>
	private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

	private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
	/// <summary>
	/// A zero audit-info pointer becomes null, as in SwigDirectorMethodaudit. Both enum arguments
	/// are cast from their native int values.
	/// </summary>
	private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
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

	private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
	/// <summary>
	/// Returns the native pointer of the drawable the managed drawable override reports.
	/// </summary>
	private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

	private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
	/// <summary>
	/// Uses the Func form because the result is an id handle that must be returned from inside the
	/// try block. The field name arrives as UTF-16 and the field pointer is wrapped before the
	/// call.
	/// </summary>
	private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new global::System.Func<IntPtr>(() => { try {return OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
}).Invoke();
  }

	private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
	/// <summary>
	/// Wraps the field id with true as second argument, as setOwnerId does, and returns the
	/// override's status as an int.
	/// </summary>
	private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

	private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
	/// <summary>
	/// Removes a field by name and returns the removed field's id handle. The Func form and the
	/// rethrows serve the same purpose as in SwigDirectorMethodsetField.
	/// </summary>
	private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return new global::System.Func<IntPtr>(() => { try {return OdDbObjectId.getCPtr(removeField(fieldName)).Handle;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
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
}).Invoke();
  }

	private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
	/// <summary>
	/// Wraps the class pointer and returns the native pointer of the class the override picks for
	/// saving.
	/// </summary>
	private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

	private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };
	/// <summary>
	/// The class-id buffer is passed to the override as a raw IntPtr, which must fill it directly;
	/// the status goes back as an int.
	/// </summary>
	private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

	private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(OdDbEvalGraph) };
	/// <summary>
	/// Wraps the evaluation graph and calls the managed addedToGraph notification.
	/// </summary>
	private void SwigDirectorMethodaddedToGraph(IntPtr pGraph) {
    try {
      addedToGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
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

	private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(OdDbEvalGraph) };
	/// <summary>
	/// Wraps the evaluation graph and calls the managed removedFromGraph notification.
	/// </summary>
	private void SwigDirectorMethodremovedFromGraph(IntPtr pGraph) {
    try {
      removedFromGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pGraph, false, false));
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

	private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(uint) };
	/// <summary>
	/// Node ids are plain uint values and pass through with no wrapping.
	/// </summary>
	private void SwigDirectorMethodadjacentNodeRemoved(uint adjNodeId) {
    try {
      adjacentNodeRemoved(adjNodeId);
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

	private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(uint) };
	/// <summary>
	/// Passes the removed edge's node id through as a uint.
	/// </summary>
	private void SwigDirectorMethodadjacentEdgeRemoved(uint adjEdgeNodeId) {
    try {
      adjacentEdgeRemoved(adjEdgeNodeId);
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

	private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(uint), typeof(uint), typeof(bool) };
	/// <summary>
	/// Both node ids and the invertible flag pass through unchanged.
	/// </summary>
	private void SwigDirectorMethodadjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
    try {
      adjacentEdgeAdded(fromId, toId, isInvertible);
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

	private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(OdDbEvalGraph) };
	/// <summary>
	/// Wraps the source graph and calls the managed movedFromGraph.
	/// </summary>
	private void SwigDirectorMethodmovedFromGraph(IntPtr pFromGraph) {
    try {
      movedFromGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pFromGraph, false, false));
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

	private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(OdDbEvalGraph) };
	/// <summary>
	/// Wraps the target graph and calls the managed movedIntoGraph.
	/// </summary>
	private void SwigDirectorMethodmovedIntoGraph(IntPtr pIntoGraph) {
    try {
      movedIntoGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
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

	private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(OdDbEvalGraph) };
	/// <summary>
	/// Wraps the target graph and calls the managed copiedIntoGraph.
	/// </summary>
	private void SwigDirectorMethodcopiedIntoGraph(IntPtr pIntoGraph) {
    try {
      copiedIntoGraph(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalGraph>(pIntoGraph, false, false));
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

	private static System.Type[] swigMethodTypes69 = new System.Type[] {  };
	/// <summary>
	/// Returns the override's answer to native code unchanged.
	/// </summary>
	private bool SwigDirectorMethodisActivatable() {
    return isActivatable();
  }

	private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(OdDbEvalNodeIdArray) };
	/// <summary>
	/// The active-list pointer is wrapped in an OdDbEvalNodeIdArray with false as second argument
	/// before the managed activated call.
	/// </summary>
	private void SwigDirectorMethodactivated(IntPtr argumentActiveList) {
    try {
      activated(new OdDbEvalNodeIdArray(argumentActiveList, false));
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

	private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(bool) };
	/// <summary>
	/// Passes the node's active flag to the managed graphEvalStart.
	/// </summary>
	private void SwigDirectorMethodgraphEvalStart(bool nodeIsActive) {
    try {
      graphEvalStart(nodeIsActive);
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

	private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(bool) };
	/// <summary>
	/// Passes the node's active flag to the managed graphEvalEnd.
	/// </summary>
	private void SwigDirectorMethodgraphEvalEnd(bool nodeIsActive) {
    try {
      graphEvalEnd(nodeIsActive);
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

	private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(bool) };
	/// <summary>
	/// Passes the node's active flag to the managed graphEvalAbort.
	/// </summary>
	private void SwigDirectorMethodgraphEvalAbort(bool nodeIsActive) {
    try {
      graphEvalAbort(nodeIsActive);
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

	private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(OdDbEvalContext) };
	/// <summary>
	/// Native evaluation of an object whose managed type overrides evaluate arrives here. The
	/// context pointer is wrapped and the override's bool goes back as the result.
	/// </summary>
	private bool SwigDirectorMethodevaluate(IntPtr evalContext) {
    return evaluate(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalContext>(evalContext, false, false));
  }

	private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(OdDbEvalExpr) };
	/// <summary>
	/// Wraps the other expression as OdDbEvalExpr and returns the override's comparison result.
	/// </summary>
	private bool SwigDirectorMethodequals(IntPtr pOther) {
    return equals(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEvalExpr>(pOther, false, false));
  }

	private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(OdDbEvalIdMap) };
	/// <summary>
	/// Wraps the id map with false as second argument and calls the managed remappedNodeIds.
	/// </summary>
	private void SwigDirectorMethodremappedNodeIds(IntPtr idMap) {
    try {
      remappedNodeIds(new OdDbEvalIdMap(idMap, false));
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

	private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(OdDbDatabase) };
	/// <summary>
	/// Wraps the database pointer and returns the override's status as an int.
	/// </summary>
	private int SwigDirectorMethodpostInDatabase(IntPtr arg0) {
    return (int)postInDatabase(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDatabase>(arg0, false, false));
  }

}

}
