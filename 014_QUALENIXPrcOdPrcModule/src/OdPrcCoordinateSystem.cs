/*
 * Wraps a native PRC coordinate-system object so that .NET code can create it, cast to it, stream
 * it in and out, draw it and read its axis set, and lets a .NET subclass override its virtual
 * methods. Each wrapper method passes swigCPtr to a matching P/Invoke entry point and then
 * rethrows any exception the native side recorded during that call. The protected constructor
 * creates an owned native object and wires up callbacks: SwigDirectorConnect asks
 * SwigDerivedClassHasMethod, by reflection, which virtual methods a subclass overrides, and hands
 * the native object one delegate for each override. Native calls then reach the
 * SwigDirectorMethod* adapters, which turn raw pointers into wrapper objects, call the override
 * and turn managed exceptions into native errors.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
///  Represents OdPrcCoordinateSystem.
/// </summary>
public class OdPrcCoordinateSystem : OdPrcRepresentationItem {
  /// <summary>
  /// Native pointer for this level of the hierarchy, kept in a HandleRef so this wrapper stays
  /// reachable until each P/Invoke call that takes it has returned; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcCoordinateSystem(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCoordinateSystem obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads that dispose at the same moment from both reaching the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later Dispose can never delete
          // the same native object a second time.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcCoordinateSystem(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose skip the block above, and makes later
        // calls pass a null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its own pointer even when this level's handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Used by subclasses: creates a new native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  protected OdPrcCoordinateSystem() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcCoordinateSystem(), true) {
  // Native failures are stored as a pending exception rather than thrown across the boundary; it
  // is checked here, before callbacks are connected to an object that failed to construct.
  if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the handle is set by the chained constructor, because the connect call passes
    // swigCPtr to native code.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder once the callback delegates have been created.
    Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPrcCoordinateSystem>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager curMemManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    // The transaction returned here is not used by this constructor.
    curMemManager.GetCurrentTransaction();
  }

  public override uint prcType() {
    // When a subclass overrides prcType, the explicit native entry point is called instead of the
    // virtual one, so native dispatch does not route back into the .NET override and recurse; the
    // same choice is made in isA, queryX, prcOut, prcIn and the drawing methods.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcTypeSwigExplicitOdPrcCoordinateSystem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcType(swigCPtr));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcCoordinateSystem cast(OdRxObject pObj) {
    // Returns the result of the native cast of pObj; a null pObj passes a zero pointer to the
    // native cast.
    OdPrcCoordinateSystem ret = ( Helpers.GetRXObject<OdPrcCoordinateSystem>(OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_cast(OdRxObject.getCPtr(pObj)), true, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Static lookup of the native class descriptor; no instance pointer is involved.
    OdRxClass ret = ( Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_desc(), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The native descriptor pointer is wrapped in an OdRxClass, whichever of the two entry points
    // produced it.
    OdRxClass ret = ( Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_isASwigExplicitOdPrcCoordinateSystem(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_isA(swigCPtr)), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // protocolClass may be null, in which case a zero pointer is passed to native code.
    OdRxObject ret = ( Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_queryXSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcCoordinateSystem createObject() {
    // Creates a fresh native object without going through the protected constructor, so no
    // override callbacks are connected for the returned wrapper.
    OdPrcCoordinateSystem ret = ( Helpers.GetRXObject<OdPrcCoordinateSystem>(OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_createObject(), true, true));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Void methods use an if/else rather than a conditional expression, but make the same choice
    // between the explicit and virtual entry points.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcOutSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcInSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcTransformation3d axisSet() {
    // The transformation wrapper is created with cMemoryOwn false, so disposing it never deletes
    // the native transformation.
    OdPrcTransformation3d ret = new OdPrcTransformation3d(OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_axisSet__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override uint subSetAttributes(OdGiDrawableTraits traits) {
    // Protected drawing hooks follow the same pattern; SwigDerivedClassHasMethod looks up
    // non-public methods as well, so protected overrides are found.
    uint ret = (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subSetAttributesSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdGiDrawableTraits.getCPtr(traits)) : OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(traits)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9) ? OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subWorldDrawSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdGiWorldDraw.getCPtr(pWd)) : OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd)));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected override void subViewportDraw(OdGiViewportDraw pVd) {
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10)) OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subViewportDrawSwigExplicitOdPrcCoordinateSystem(swigCPtr, OdGiViewportDraw.getCPtr(pVd)); else OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static and pointer-based, so it can name the native class of any pointer without a wrapper
    // existing.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method a subclass overrides; the remaining fields stay
    // null, and native code then has no .NET callback for those methods.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcCoordinateSystem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcCoordinateSystem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcCoordinateSystem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcCoordinateSystem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcCoordinateSystem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcCoordinateSystem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcCoordinateSystem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcCoordinateSystem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcCoordinateSystem_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcCoordinateSystem_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcCoordinateSystem_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcCoordinateSystem_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcCoordinateSystem_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcCoordinateSystem_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcCoordinateSystem_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcCoordinateSystem_15(SwigDirectorMethodprcType);
    // All sixteen delegates are passed in index order, each index matching its delegate type and
    // swigMethodTypes array, so reordering the fields or the arguments would bind callbacks to the
    // wrong native slots.
    OdPrcModule_GlobalsPINVOKE.OdPrcCoordinateSystem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup matches the exact parameter types in methodTypes, which tells apart overloads
    // such as prcIn and prcOut that share a parameter type but differ in name.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the most derived declaration lies below this class; for example, a subclass
    // overriding prcType yields that subclass as DeclaringType and returns true, while a plain
    // OdPrcCoordinateSystem yields false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcCoordinateSystem));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped without taking ownership, the override runs, and the raw
    // handle of its result goes back to native code; a null result becomes a zero handle.
    return OdRxObject.getCPtr(queryX(( Helpers.GetRXObject<OdRxClass>(protocolClass, false, false)))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
	// Managed exceptions cannot travel up through the native caller, so each one is converted into
	// a native error instead; the more specific OdEd catches come before OdError and Exception so
	// that each is reported by the closest handler.
	try {
      this.copyFrom(( Helpers.GetRXObject<OdRxObject>(pSource, false, false)));
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum result is cast to int because the native callback signature carries a plain
    // integer.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
	try {
      // This callback must return a value, so after reporting the error natively each catch
      // rethrows to satisfy the compiler's return rules.
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
    throw e;
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    throw e;
  }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
	try {
      setGsNode(( Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false)));
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // No try/catch here, unlike setGsNode: an exception from the override is not converted into a
    // native error.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    // The traits pointer is wrapped without ownership, so the wrapper never deletes the native
    // traits object.
    return subSetAttributes( Helpers.GetRXObject<OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr pWd) {
    return subWorldDraw(( Helpers.GetRXObject<OdGiWorldDraw>(pWd, false, false)));
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr pVd) {
	try {
      subViewportDraw(( Helpers.GetRXObject<OdGiViewportDraw>(pVd, false, false)));
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Reuses the OdGiViewportDraw parameter type of subViewportDraw; the two are told apart by
    // method name only.
    return subViewportDrawLogicalFlags( Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodprcOut(IntPtr pStream) {
	try {
      // The stream pointer is wrapped without ownership, so the native filer stays owned by its
      // native caller.
      prcOut(( Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false)));
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
	try {
      prcIn(( Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false)));
  } catch (OdEdEmptyInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (OdError e) {
    OdPrcModule_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    OdPrcModule_Globals.throw_native_exception_string(e.ToString());
  }
  }

  private uint SwigDirectorMethodprcType() {
    // Overrides of prcType reach native code through this adapter only when SwigDirectorConnect
    // found them.
    return prcType();
  }

  /// <summary>
  /// Callback signatures seen by native code: object parameters and results travel as raw IntPtr
  /// and are wrapped inside the adapters; the numeric suffix is the slot index, not declaration
  /// order.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcCoordinateSystem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcCoordinateSystem_1();
  public delegate void SwigDelegateOdPrcCoordinateSystem_10(IntPtr pVd);
  public delegate uint SwigDelegateOdPrcCoordinateSystem_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcCoordinateSystem_12();
  public delegate void SwigDelegateOdPrcCoordinateSystem_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcCoordinateSystem_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcCoordinateSystem_15();
  public delegate void SwigDelegateOdPrcCoordinateSystem_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcCoordinateSystem_3();
  public delegate bool SwigDelegateOdPrcCoordinateSystem_4();
  public delegate IntPtr SwigDelegateOdPrcCoordinateSystem_5();
  public delegate void SwigDelegateOdPrcCoordinateSystem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcCoordinateSystem_7();
  public delegate uint SwigDelegateOdPrcCoordinateSystem_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcCoordinateSystem_9(IntPtr pWd);

  /// <summary>
  /// Holding each delegate in a field keeps it reachable, so the garbage collector cannot free a
  /// callback while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateOdPrcCoordinateSystem_0 swigDelegate0;
  private SwigDelegateOdPrcCoordinateSystem_1 swigDelegate1;
  private SwigDelegateOdPrcCoordinateSystem_2 swigDelegate2;
  private SwigDelegateOdPrcCoordinateSystem_3 swigDelegate3;
  private SwigDelegateOdPrcCoordinateSystem_4 swigDelegate4;
  private SwigDelegateOdPrcCoordinateSystem_5 swigDelegate5;
  private SwigDelegateOdPrcCoordinateSystem_6 swigDelegate6;
  private SwigDelegateOdPrcCoordinateSystem_7 swigDelegate7;
  private SwigDelegateOdPrcCoordinateSystem_8 swigDelegate8;
  private SwigDelegateOdPrcCoordinateSystem_9 swigDelegate9;
  private SwigDelegateOdPrcCoordinateSystem_10 swigDelegate10;
  private SwigDelegateOdPrcCoordinateSystem_11 swigDelegate11;
  private SwigDelegateOdPrcCoordinateSystem_12 swigDelegate12;
  private SwigDelegateOdPrcCoordinateSystem_13 swigDelegate13;
  private SwigDelegateOdPrcCoordinateSystem_14 swigDelegate14;
  private SwigDelegateOdPrcCoordinateSystem_15 swigDelegate15;


  /// <summary>
  /// Parameter types for the reflection lookup in SwigDerivedClassHasMethod, indexed like the
  /// delegates; an empty array matches only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  /// <summary>
  /// Same types as slot 10; the method names passed alongside keep subViewportDraw and
  /// subViewportDrawLogicalFlags apart.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes12 = new Type[]{};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(OdPrcCompressedFiler)};
  private static Type[] swigMethodTypes15 = new Type[]{};
  private object locker = new object();
}

}
