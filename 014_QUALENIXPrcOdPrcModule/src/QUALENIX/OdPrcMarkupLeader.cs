/*
 * Exposes a native markup leader object to .NET code and lets .NET subclasses override its virtual
 * methods. Each public or protected method forwards to an OdPrcModule_GlobalsPINVOKE entry point
 * using the stored native handle, then rethrows any exception the native side left pending. On
 * overridable methods, a reflection check picks between an "explicit" entry point and the normal
 * virtual one. The protected constructor registers a delegate for each method a subclass
 * overrides, so that native code calling those virtuals reaches the .NET override through the
 * SwigDirectorMethod* callbacks. Dispose releases the native object only when this wrapper owns
 * it.
 */
namespace QUALENIX {

namespace Prc {

namespace OdPrcModule {

/// <summary>
/// Shares one native object with OdPrcBaseWithGraphics. The base class gets the upcast pointer, and
/// this class keeps the original pointer for its own calls.
/// </summary>
public class OdPrcMarkupLeader : OdPrcBaseWithGraphics {
    /// <summary>
    /// Pointer to the native object as this exact type. It becomes a zero handle after Dispose, and
    /// every call below passes it unchanged, so calls made after disposal send a null pointer to
    /// native code.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
    /// Director callbacks are not connected on this path, so native calls into an object wrapped
    /// this way do not reach .NET overrides.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcMarkupLeader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_SWIGUpcast(cPtr), cMemoryOwn) {
      // The HandleRef also refers to this wrapper, which keeps it from being collected while a
      // call that takes swigCPtr is still running.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives other wrappers the raw handle to pass to native calls. A null object maps to a zero
    /// handle, so native code receives a null pointer instead of the call throwing in .NET.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcMarkupLeader obj)
     {
       return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  
    /// <summary>
    /// Ownership is checked and cleared before the native delete, so a second Dispose call, or a
    /// call after the handle was reset, never deletes twice.
    /// </summary>
    protected
    override void Dispose(bool disposing) {
      // The lock makes the check of the handle, the delete, and the reset happen as one step when
      // Dispose runs on more than one thread, such as a finalizer and an explicit call.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          // A wrapper that does not own the object, such as one built with cMemoryOwn false, only
          // drops its handle and leaves the native object alive.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcMarkupLeader(swigCPtr);
          }
          // The handle is reset whether or not the object was owned, so later calls through this
          // wrapper pass a null pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        // Runs on every path, owned or not, so the base wrapper releases its own upcast handle
        // too.
        base.Dispose(disposing);
      }
    }
  
    /// <summary>
    /// Creates a new native object owned by this wrapper. Only this constructor connects the
    /// director callbacks, so it is the path subclasses use.
    /// </summary>
    protected OdPrcMarkupLeader() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMarkupLeader(), true) {
      // The native constructor can leave an exception pending. Checking it first stops director
      // connection on an object that failed to build.
      if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Must run after the native object exists, because it passes swigCPtr to the native connect
      // call.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
memMgr.GetCurrentTransaction();
    }

  /// <summary>
  /// prcType and the other virtual forwarders below share one pattern. When a subclass overrides
  /// the method, the "SwigExplicit" entry point runs the native implementation directly. A derived
  /// override that calls base.prcType() then reaches native code instead of being dispatched back
  /// to the override through the director and recursing.
  /// </summary>
  public
   override uint prcType() {
    // Example: in a subclass that overrides prcType, SwigDerivedClassHasMethod returns true and
    // the explicit entry point runs. On a plain OdPrcMarkupLeader it returns false and the normal
    // virtual entry point runs.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcTypeSwigExplicitOdPrcMarkupLeader(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. A null pObj becomes a zero
  /// handle through getCPtr before the call.
  /// </summary>
  public
  new static QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Passes true as the second flag to GetRXObject, as createObject and tessellation do, while
    // desc, isA and queryX pass false.
    QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return __ret;
  }

  /// <summary>
  /// Static class descriptor for the native type. It takes no instance, so it can be called before
  /// any object exists.
  /// </summary>
  public
  new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass __ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return __ret;
  }

  /// <summary>
  /// Returns the runtime class of the native object, which can be more derived than the class desc
  /// returns.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_isASwigExplicitOdPrcMarkupLeader(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// protocolClass is turned into a handle with getCPtr, so a null argument reaches native code as
  /// a null pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_queryXSwigExplicitOdPrcMarkupLeader(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native object through the native factory, not through the protected constructor,
  /// so no director callbacks are connected on the result.
  /// </summary>
  public new static QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader createObject() {
    QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcMarkupLeader>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the object to the compressed filer. It uses the same choice between explicit and
  /// virtual entry points as prcType, with swigMethodTypes13 as the signature.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcOutSwigExplicitOdPrcMarkupLeader(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the object back from the filer, using the same dispatch with swigMethodTypes14.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcInSwigExplicitOdPrcMarkupLeader(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native tessellation through GetRXObject, the same way createObject does.
  /// </summary>
  public OdPrcBaseTessData tessellation() {
    OdPrcBaseTessData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_tessellation(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike tessellation, userData, linkedItem and nextLeader build their wrappers directly with a
  /// false second argument instead of going through Helpers.GetRXObject.
  /// </summary>
  public OdPrcUserData userData() {
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId linkedItem() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_linkedItem__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the next leader, presumably so callers can walk a chain of leaders by
  /// calling it repeatedly on each result.
  /// </summary>
  public OdPrcObjectId nextLeader() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_nextLeader__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Protected drawing hooks, such as subSetAttributes, subWorldDraw and subViewportDraw, dispatch
  /// the same way as prcType. Native drawing can reach a subclass override through the director
  /// callbacks registered in SwigDirectorConnect.
  /// </summary>
  protected
   override uint subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subSetAttributesSwigExplicitOdPrcMarkupLeader(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected
   override bool subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subWorldDrawSwigExplicitOdPrcMarkupLeader(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected
   override void subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subViewportDrawSwigExplicitOdPrcMarkupLeader(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd)); else OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_subViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static call on a raw pointer with no wrapper or ownership involved. Any pending native
  /// exception is still rethrown.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an OdPrcMarkupTess, while tessellation returns the more general OdPrcBaseTessData type.
  /// </summary>
  public void settessellation(OdPrcMarkupTess value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_settessellation(swigCPtr, OdPrcMarkupTess.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The fields hold the callback delegates for the lifetime of this wrapper, so the garbage
  /// collector cannot reclaim a delegate while native code still holds its function pointer. Each
  /// field number matches the index of its swigMethodTypes array and delegate type.
  /// </summary>
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_0 swigDelegate0;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_1 swigDelegate1;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_2 swigDelegate2;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_3 swigDelegate3;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_4 swigDelegate4;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_5 swigDelegate5;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_6 swigDelegate6;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_7 swigDelegate7;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_8 swigDelegate8;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_9 swigDelegate9;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_10 swigDelegate10;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_11 swigDelegate11;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_12 swigDelegate12;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_13 swigDelegate13;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_14 swigDelegate14;
  private OdPrcMarkupLeader.SwigDelegateOdPrcMarkupLeader_15 swigDelegate15;

  private object locker = new object();

  /// <summary>
  /// Creates delegates only for methods a subclass actually overrides. Every other slot stays null
  /// when it reaches director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the same name and parameter types as the matching forwarder, so a method
    // counts as overridden here exactly when its forwarder would pick the explicit entry point.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMarkupLeader_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMarkupLeader_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMarkupLeader_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMarkupLeader_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMarkupLeader_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMarkupLeader_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMarkupLeader_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcMarkupLeader_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcMarkupLeader_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcMarkupLeader_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcMarkupLeader_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcMarkupLeader_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcMarkupLeader_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcMarkupLeader_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcMarkupLeader_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcMarkupLeader_15(SwigDirectorMethodprcType);
    // Hands all 16 slots to native code in a fixed order. The argument order must match the native
    // signature, so adding or reordering a slot requires changing both sides.
    OdPrcModule_GlobalsPINVOKE.OdPrcMarkupLeader_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, covering public and
  /// non-public instance methods. It returns true only if that method is declared in a class
  /// derived from OdPrcMarkupLeader.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf returns false for the type itself. Example: for a MyLeader subclass overriding
    // subWorldDraw, DeclaringType is MyLeader, so the result is true. For a plain
    // OdPrcMarkupLeader, DeclaringType is OdPrcMarkupLeader, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMarkupLeader));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each SwigDirectorMethod* callback is called by native code. It wraps the raw pointer arguments
  /// with GetRXObject using false flags, calls the virtual method so the override runs, and returns
  /// pointer results as raw handles.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// A null result from the override becomes a zero handle through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here because a .NET exception must not unwind through the native frames
  /// that made the callback. Each one is handed to the OdPrcModule_Globals throw helpers instead.
  /// The same catch chain appears in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      // Any other exception is passed along only as its ToString text.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int so it crosses the native boundary as a plain integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns a pointer instead of void, so the try block sits inside a delegate whose catch clauses
  /// rethrow after calling the native helpers. This lets the code compile without a return value on
  /// the exception paths.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    global::System.Func<global::System.IntPtr> del = delegate()
    {
      try {
        {
          global::System.Runtime.InteropServices.HandleRef results = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
          return results.Handle;
        }
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { OdPrcModule_Globals.throw_native_OdError(e); throw e; }
      catch (global::System.Exception e) { OdPrcModule_Globals.throw_native_exception_string(e.ToString()); throw e;}
    };
    return del();
  }

  /// <summary>
  /// setGsNode, subViewportDraw, prcOut and prcIn are void callbacks and use the same catch chain
  /// as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Non-void callbacks such as gsNode, subSetAttributes and subWorldDraw have no catch chain, so
  /// an exception from their override is not handed to the native throw helpers.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(global::System.IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(global::System.IntPtr pWd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(pWd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(global::System.IntPtr pVd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(pVd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native serialization can call a .NET prcOut override through this callback. The filer pointer
  /// is wrapped without the ownership flags that createObject uses.
  /// </summary>
  private void SwigDirectorMethodprcOut(global::System.IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This callback mirrors the prcOut callback for reading.
  /// </summary>
  private void SwigDirectorMethodprcIn(global::System.IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The uint result passes straight to native code without conversion.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// The parameter type lists are used for reflection lookups. Matching by exact types means an
  /// overload with other parameters is not treated as the override. Arrays 10 and 11 share a type,
  /// but the method names differ.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };
  /// <summary>
  /// Delegate types are declared out of numeric order, but each number matches its field and its
  /// slot in director_connect. The return types map native pointers to IntPtr.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdPrcMarkupLeader_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdPrcMarkupLeader_1();
  public delegate void SwigDelegateOdPrcMarkupLeader_10(global::System.IntPtr pVd);
  public delegate uint SwigDelegateOdPrcMarkupLeader_11(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdPrcMarkupLeader_12();
  public delegate void SwigDelegateOdPrcMarkupLeader_13(global::System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcMarkupLeader_14(global::System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMarkupLeader_15();
  public delegate void SwigDelegateOdPrcMarkupLeader_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdPrcMarkupLeader_3();
  public delegate bool SwigDelegateOdPrcMarkupLeader_4();
  public delegate global::System.IntPtr SwigDelegateOdPrcMarkupLeader_5();
  public delegate void SwigDelegateOdPrcMarkupLeader_6(global::System.IntPtr pGsNode);
  public delegate global::System.IntPtr SwigDelegateOdPrcMarkupLeader_7();
  public delegate uint SwigDelegateOdPrcMarkupLeader_8(global::System.IntPtr traits);
  public delegate bool SwigDelegateOdPrcMarkupLeader_9(global::System.IntPtr pWd);
}

}

}

}
