/*
 * Wraps a native representation-item-content object so managed code can call it and subclass it.
 * Each public call passes the held native pointer through OdPrcModule_GlobalsPINVOKE and then
 * rethrows any exception the native side left in SWIGPendingException. Results that come back as
 * native pointers are wrapped through Helpers.GetRXObject. Calls also run the other way: the
 * protected constructor builds a native object, then SwigDirectorConnect finds by reflection which
 * virtual methods a derived class overrides and hands the native side one delegate per override.
 * Those delegates unwrap native arguments, call the managed override and turn managed exceptions
 * into native errors.
 */
namespace QUALENIX.Prc.OdPrcModule {

using global::System;
using global::System.Runtime.InteropServices;

public class OdPrcRepresentationItemContent : OdPrcBaseWithGraphics {
  /// <summary>
  /// Pointer to this class's own native part, while the base class gets the upcast pointer; the
  /// HandleRef keeps this wrapper reachable for the length of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hands the upcast pointer to the base and keeps the raw pointer here; cMemoryOwn set to true
  /// makes Dispose delete the native object, while false leaves it to whoever owns it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcRepresentationItemContent(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any native call here sends a null
  /// native pointer rather than throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcRepresentationItemContent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper. The ownership flag is cleared before the native delete, so
  /// a second Dispose finds it false and cannot delete the same object twice. The handle is zeroed
  /// whether or not this wrapper owned the object, so later calls pass a null pointer instead of a
  /// stale one. The base class is disposed last.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcRepresentationItemContent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only a derived class can reach this constructor, and the order of steps matters. The native
  /// object must exist and any pending native error must be raised first, because
  /// SwigDirectorConnect passes swigCPtr to the native side. If a memory transaction is active, the
  /// new wrapper is added to it; if none is, nothing is registered.
  /// </summary>
  protected OdPrcRepresentationItemContent() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcRepresentationItemContent(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcRepresentationItemContent>(this);

    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager op = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction mTrans = op.GetCurrentTransaction();
    if (mTrans != null) mTrans.AddObject(this);
  }

  /// <summary>
  /// Asks the native side to cast pObj's native object to this class and wraps the pointer that
  /// comes back; both GetRXObject flags are true here, while desc, isA and queryX pass false for
  /// the first one.
  /// </summary>
  public static OdPrcRepresentationItemContent cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcRepresentationItemContent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRepresentationItemContent>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, in contrast to isA, which asks the
  /// instance for its runtime class.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived class overrides isA, this base version calls the explicit native
  /// implementation. A plain virtual call would be sent back through the director into the managed
  /// override, so base.isA() inside an override would recurse without end. The other overridable
  /// calls below use the same test.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_isASwigExplicitOdPrcRepresentationItemContent(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test as isA. A null protocolClass is passed to native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_queryXSwigExplicitOdPrcRepresentationItemContent(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory that lets the native side create the object. It skips the protected
  /// constructor, so SwigDirectorConnect never runs and managed overrides are not wired to the
  /// native object.
  /// </summary>
  public static OdPrcRepresentationItemContent createObject() {
    OdPrcRepresentationItemContent ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcRepresentationItemContent>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the given compressed filer, choosing the explicit native base version when a
  /// derived class overrides prcOut.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_prcOutSwigExplicitOdPrcRepresentationItemContent(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from the given compressed filer; the choice between native entry points follows the same
  /// rule as prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_prcInSwigExplicitOdPrcRepresentationItemContent(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native tessellation pointer with both GetRXObject flags true.
  /// </summary>
  public OdPrcBaseTessData tessellation() {
    OdPrcBaseTessData ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcBaseTessData>(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_tessellation(swigCPtr), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the id wrapper directly around the returned native pointer, passing false as its second
  /// argument.
  /// </summary>
  public OdPrcObjectId localCoordinateSystemID() {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_localCoordinateSystemID__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base class's static method of the same name and asks the native side for the class
  /// name behind a raw pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer to the native setter through OdPrcBaseTessData.getCPtr.
  /// </summary>
  public void settessellation(OdPrcBaseTessData value) {
    OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_settessellation(swigCPtr, OdPrcBaseTessData.getCPtr(value));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One delegate type per native virtual the native side can call back into. Index N matches
  /// swigDelegateN, swigMethodTypesN and the Nth argument of the native connect call. IntPtr
  /// parameters and results carry raw native pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcRepresentationItemContent_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcRepresentationItemContent_1();
  public delegate void SwigDelegateOdPrcRepresentationItemContent_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcRepresentationItemContent_3();
  public delegate bool SwigDelegateOdPrcRepresentationItemContent_4();
  public delegate IntPtr SwigDelegateOdPrcRepresentationItemContent_5();
  public delegate void SwigDelegateOdPrcRepresentationItemContent_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcRepresentationItemContent_7();
  public delegate uint SwigDelegateOdPrcRepresentationItemContent_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcRepresentationItemContent_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcRepresentationItemContent_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcRepresentationItemContent_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcRepresentationItemContent_12();
  public delegate void SwigDelegateOdPrcRepresentationItemContent_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcRepresentationItemContent_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcRepresentationItemContent_15();

  private object locker = new object();

  /// <summary>
  /// Each field stays null unless a derived class overrides the matching method. Keeping the
  /// delegates in fields holds them for as long as this wrapper lives, so the function pointers
  /// given to native code remain valid.
  /// </summary>
  private SwigDelegateOdPrcRepresentationItemContent_0 swigDelegate0 = null;
  private SwigDelegateOdPrcRepresentationItemContent_1 swigDelegate1 = null;
  private SwigDelegateOdPrcRepresentationItemContent_2 swigDelegate2 = null;
  private SwigDelegateOdPrcRepresentationItemContent_3 swigDelegate3 = null;
  private SwigDelegateOdPrcRepresentationItemContent_4 swigDelegate4 = null;
  private SwigDelegateOdPrcRepresentationItemContent_5 swigDelegate5 = null;
  private SwigDelegateOdPrcRepresentationItemContent_6 swigDelegate6 = null;
  private SwigDelegateOdPrcRepresentationItemContent_7 swigDelegate7 = null;
  private SwigDelegateOdPrcRepresentationItemContent_8 swigDelegate8 = null;
  private SwigDelegateOdPrcRepresentationItemContent_9 swigDelegate9 = null;
  private SwigDelegateOdPrcRepresentationItemContent_10 swigDelegate10 = null;
  private SwigDelegateOdPrcRepresentationItemContent_11 swigDelegate11 = null;
  private SwigDelegateOdPrcRepresentationItemContent_12 swigDelegate12 = null;
  private SwigDelegateOdPrcRepresentationItemContent_13 swigDelegate13 = null;
  private SwigDelegateOdPrcRepresentationItemContent_14 swigDelegate14 = null;
  private SwigDelegateOdPrcRepresentationItemContent_15 swigDelegate15 = null;

  /// <summary>
  /// Fills only the delegates whose methods a derived class overrides, then passes all sixteen in
  /// fixed index order. A null entry tells the native side there is no managed override for that
  /// slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcRepresentationItemContent_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcRepresentationItemContent_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcRepresentationItemContent_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcRepresentationItemContent_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcRepresentationItemContent_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcRepresentationItemContent_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcRepresentationItemContent_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcRepresentationItemContent_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcRepresentationItemContent_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcRepresentationItemContent_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcRepresentationItemContent_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcRepresentationItemContent_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcRepresentationItemContent_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcRepresentationItemContent_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcRepresentationItemContent_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcRepresentationItemContent_15(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcRepresentationItemContent_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up an instance method, public or not, by name and exact parameter types on the runtime
  /// type. It reports true only when the method is declared in a class derived from this one.
  /// IsSubclassOf is false for this class itself, so a plain instance gets false everywhere.
  /// Example: a class Foo deriving from this one that overrides prcOut gives DeclaringType Foo, so
  /// the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcRepresentationItemContent));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native class pointer, calls the managed override and returns the raw handle
  /// of its result. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception so that none unwinds through native frames.
  /// Errors of the kernel's own types go through throw_native_OdError, and any other exception is
  /// passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The managed result is cast to int for the native side.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Same translation as copyFrom, but this callback must return a pointer. The rethrow after each
  /// translation gives every catch branch an exit, so no path reaches the end without a value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
  try {
    return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
  }
  }

  /// <summary>
  /// Wraps the native cache pointer for the override; exceptions are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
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
  /// A null cache from the override reaches native code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Unlike the void callbacks, this one has no try block, so exceptions thrown by the override are
  /// not translated here.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// Returns the override's bool result unchanged; exceptions are not caught here either.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and translates exceptions like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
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
  /// Receives the same viewport-draw argument type as subViewportDraw and returns the override's
  /// flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's flags straight through to native code.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Lets a managed prcOut override serve native writes; the filer pointer is wrapped before the
  /// call.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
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
  /// Read-side twin of the prcOut callback, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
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
  /// Returns the override's type code to native code unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. Entries
  /// 10 and 11 hold the same type but are looked up under different method names. Entries 13 and 14
  /// work the same way.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes15 = new Type[] {  };
}

}
