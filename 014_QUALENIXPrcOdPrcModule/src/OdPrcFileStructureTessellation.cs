/*
 * Wraps a native PRC file-structure tessellation object in a managed class that owns or borrows a
 * native pointer, forwards each public call through the interop layer and turns any pending native
 * error into a managed exception afterwards. Managed subclasses can override the virtual members:
 * at construction the class checks by reflection which of sixteen members a subclass overrides,
 * wraps those in delegates and registers them with the native object. Native code then calls back
 * through the private director methods, which convert raw pointers to wrappers and forward
 * native-bound failures back to native code. The prcType, isA, queryX, prcIn and prcOut calls pick
 * between two native entry points, depending on whether the runtime type overrides that member.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcFileStructureTessellation : OdPrcBase {
  /// <summary>
  /// Handle to the native object as this class sees it; the constructor hands the upcast pointer to
  /// the base class separately, and Dispose resets this handle to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Director delegates, indexed like swigMethodTypes and the delegate types below; each stays null
  /// unless a subclass overrides the matching member, and all are held in fields for the lifetime
  /// of the wrapper while native code can call them.
  /// </summary>
  SwigDelegateOdPrcFileStructureTessellation_0 swigDelegate0;
  SwigDelegateOdPrcFileStructureTessellation_1 swigDelegate1;
  SwigDelegateOdPrcFileStructureTessellation_2 swigDelegate2;
  SwigDelegateOdPrcFileStructureTessellation_3 swigDelegate3;
  SwigDelegateOdPrcFileStructureTessellation_4 swigDelegate4;
  SwigDelegateOdPrcFileStructureTessellation_5 swigDelegate5;
  SwigDelegateOdPrcFileStructureTessellation_6 swigDelegate6;
  SwigDelegateOdPrcFileStructureTessellation_7 swigDelegate7;
  SwigDelegateOdPrcFileStructureTessellation_8 swigDelegate8;
  SwigDelegateOdPrcFileStructureTessellation_9 swigDelegate9;
  SwigDelegateOdPrcFileStructureTessellation_10 swigDelegate10;
  SwigDelegateOdPrcFileStructureTessellation_11 swigDelegate11;
  SwigDelegateOdPrcFileStructureTessellation_12 swigDelegate12;
  SwigDelegateOdPrcFileStructureTessellation_13 swigDelegate13;
  SwigDelegateOdPrcFileStructureTessellation_14 swigDelegate14;
  SwigDelegateOdPrcFileStructureTessellation_15 swigDelegate15;

  /// <summary>
  /// Exact parameter lists used to find each overridable member by reflection; an empty array
  /// selects the parameterless overload, and the index must match the delegate with the same
  /// number.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  static Type[] swigMethodTypes1 = new Type[] {  };
  static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  static Type[] swigMethodTypes3 = new Type[] {  };
  static Type[] swigMethodTypes4 = new Type[] {  };
  static Type[] swigMethodTypes5 = new Type[] {  };
  static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  static Type[] swigMethodTypes7 = new Type[] {  };
  static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  static Type[] swigMethodTypes12 = new Type[] {  };
  static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  static Type[] swigMethodTypes15 = new Type[] {  };
  readonly object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is true, Dispose deletes the native object,
  /// otherwise the wrapper only borrows it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFileStructureTessellation(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the duration of each native call made with the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFileStructureTessellation obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so that concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose finds
          // nothing to free and never deletes twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcFileStructureTessellation(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls pass a
        // zero pointer rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every call, including repeated ones after the handle is already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by managed subclasses: creates a fresh native object that this wrapper owns, then
  /// registers director callbacks so native virtual calls reach the subclass overrides.
  /// </summary>
  protected OdPrcFileStructureTessellation() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcFileStructureTessellation(), true) {
    // The pending-exception check must come before connecting directors, so a failed native
    // construction does not register callbacks on a bad pointer.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Director registration depends on GetType(), so it sees the most derived subclass even though
    // it runs in the base constructor.
    SwigDirectorConnect();
    // Passes the finished wrapper to DelegateHolder once every director delegate field has been
    // filled in.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mmg = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
  QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.Txn mmltxn = mmg.GetCurrentTransaction();
  }

  public override uint prcType() {
    // If a subclass overrides prcType, the explicit native entry is called, which runs this
    // class's own native implementation rather than dispatching virtually; that way a subclass
    // override calling base.prcType does not loop back through the director into itself. Example:
    // in a subclass that overrides prcType, base.prcType lands here and takes the explicit branch.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcTypeSwigExplicitOdPrcFileStructureTessellation(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcType(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary; this check turns them
    // into a managed exception before the return value is used.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the resulting pointer; a null pObj is
  /// sent as a zero handle by getCPtr.
  /// </summary>
  public static OdPrcFileStructureTessellation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcFileStructureTessellation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructureTessellation>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor from native code, wrapped with the same flags that isA and queryX
  /// use.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as prcType: the explicit native entry runs when a subclass
  /// declares isA, otherwise the virtual native entry.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_isASwigExplicitOdPrcFileStructureTessellation(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is sent to native code as a zero handle; the override check uses
  /// swigMethodTypes0, the single OdRxClass parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_queryXSwigExplicitOdPrcFileStructureTessellation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance through the static factory and wraps it with the same flags as
  /// cast, rather than through the protected constructor.
  /// </summary>
  public static OdPrcFileStructureTessellation createObject() {
    OdPrcFileStructureTessellation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcFileStructureTessellation>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the object to the compressed filer; the branch on the override check keeps base.prcOut
  /// in a subclass from calling itself again through the director.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcOutSwigExplicitOdPrcFileStructureTessellation(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the object from the compressed filer, choosing between the explicit and virtual native
  /// entries in the same way as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcInSwigExplicitOdPrcFileStructureTessellation(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native tessellation array with both helper flags false, the same flags the director
  /// methods use for borrowed pointers.
  /// </summary>
  public OdPrcBaseTessDataPtrArray tessellations() {
    OdPrcBaseTessDataPtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcBaseTessDataPtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_tessellations__SWIG_0(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcUserData userData() {
    // Wraps the native user-data pointer directly with false as the second argument, the same flag
    // this class's own constructor takes as cMemoryOwn.
    OdPrcUserData ret = new OdPrcUserData(OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_userData__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it takes a raw native pointer without needing a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Native-facing signatures of the director callbacks: native objects travel as IntPtr,
  /// drawableType as int and flag results as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcFileStructureTessellation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcFileStructureTessellation_1();
  public delegate void SwigDelegateOdPrcFileStructureTessellation_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcFileStructureTessellation_3();
  public delegate bool SwigDelegateOdPrcFileStructureTessellation_4();
  public delegate IntPtr SwigDelegateOdPrcFileStructureTessellation_5();
  public delegate void SwigDelegateOdPrcFileStructureTessellation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcFileStructureTessellation_7();
  public delegate uint SwigDelegateOdPrcFileStructureTessellation_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcFileStructureTessellation_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcFileStructureTessellation_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureTessellation_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcFileStructureTessellation_12();
  public delegate void SwigDelegateOdPrcFileStructureTessellation_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcFileStructureTessellation_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcFileStructureTessellation_15();

  /// <summary>
  /// Builds delegates only for members whose override check is true; the sixteen arguments to the
  /// native connect call are positional, so their order must keep matching the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcFileStructureTessellation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcFileStructureTessellation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcFileStructureTessellation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcFileStructureTessellation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcFileStructureTessellation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcFileStructureTessellation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcFileStructureTessellation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcFileStructureTessellation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcFileStructureTessellation_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcFileStructureTessellation_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcFileStructureTessellation_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcFileStructureTessellation_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcFileStructureTessellation_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcFileStructureTessellation_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcFileStructureTessellation_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcFileStructureTessellation_15(SwigDirectorMethodprcType);
    // Registers every slot at once, with null for members the subclass does not override.
    OdPrcModule_GlobalsPINVOKE.OdPrcFileStructureTessellation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the member on the runtime type with the exact parameter types, public or not, so an
    // overload with other parameters is not picked up.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the class itself, so a plain instance of this class reports no
    // overrides. Example: with class MyTess deriving from this class and overriding prcIn,
    // DeclaringType is MyTess and the result is true; a member declared only in a base class gives
    // false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcFileStructureTessellation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the incoming pointer, dispatches virtually to the override and
  /// returns the raw handle of the result, which is zero for a null result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Any managed exception is caught and forwarded to native code instead of unwinding through the
  /// native caller; the clauses run from the named input errors to OdError and finally to any
  /// exception, which goes as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
      OdPrcModule_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
      OdPrcModule_Globals.throw_native_OdError(ex2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
      OdPrcModule_Globals.throw_native_OdError(ex3);
    } catch (System.Exception ex4) {
      OdPrcModule_Globals.throw_native_exception_string(ex4.ToString());
    };
  }

  /// <summary>
  /// The enum result is converted to int to match the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a value-returning lambda so each catch can forward the error to native code and
    // then rethrow, which satisfies the rule that every path must return or throw.
    return ((System.Func<IntPtr>)(() => { try { return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) { OdPrcModule_Globals.throw_native_OdError(ex1); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) { OdPrcModule_Globals.throw_native_OdError(ex2); throw; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) { OdPrcModule_Globals.throw_native_OdError(ex3); throw; } catch (System.Exception ex4) { OdPrcModule_Globals.throw_native_exception_string(ex4.ToString()); throw; } }))();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
      OdPrcModule_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
      OdPrcModule_Globals.throw_native_OdError(ex2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
      OdPrcModule_Globals.throw_native_OdError(ex3);
    } catch (System.Exception ex4) {
      OdPrcModule_Globals.throw_native_exception_string(ex4.ToString());
    };
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Director callbacks that return values, apart from id, have no catch clauses, so their
  /// exceptions are not forwarded to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
      OdPrcModule_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
      OdPrcModule_Globals.throw_native_OdError(ex2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
      OdPrcModule_Globals.throw_native_OdError(ex3);
    } catch (System.Exception ex4) {
      OdPrcModule_Globals.throw_native_exception_string(ex4.ToString());
    };
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Called when native code writes through a subclass: the filer pointer is wrapped without
  /// ownership and errors are forwarded as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
      OdPrcModule_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
      OdPrcModule_Globals.throw_native_OdError(ex2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
      OdPrcModule_Globals.throw_native_OdError(ex3);
    } catch (System.Exception ex4) {
      OdPrcModule_Globals.throw_native_exception_string(ex4.ToString());
    };
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading; the wrapped filer is borrowed from native code.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex1) {
      OdPrcModule_Globals.throw_native_OdError(ex1);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex2) {
      OdPrcModule_Globals.throw_native_OdError(ex2);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex3) {
      OdPrcModule_Globals.throw_native_OdError(ex3);
    } catch (System.Exception ex4) {
      OdPrcModule_Globals.throw_native_exception_string(ex4.ToString());
    };
  }

  /// <summary>
  /// Dispatches virtually, so the subclass override of prcType supplies the value native code
  /// receives.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

}

}
