/*
 * Exposes a native PRC spot-light object to managed code and lets managed subclasses override its
 * virtual behaviour. Each instance holds a pointer to the native object. Property accessors and
 * virtual methods forward to OdPrcModule_GlobalsPINVOKE entry points, and after every native call
 * any pending native exception is retrieved and thrown on the managed side. When a subclass is
 * built through the protected constructor, reflection finds which of sixteen virtual methods it
 * overrides. The matching private SwigDirectorMethod bridges are wrapped in delegates and handed
 * to the native object, so native calls to those methods reach the managed overrides. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// There are two ways in: the public constructor wraps a native pointer that already exists, and
/// the protected constructor creates a new owned native object and connects the overrides of the
/// subclass being built.
/// </summary>
public class OdPrcSpotLight : OdPrcContentPointLight {
  /// <summary>
  /// Pointer typed as this class. The base constructor receives a separately upcast pointer, so
  /// this field and the base's pointer are kept side by side.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native spot light, and cMemoryOwn decides whether Dispose deletes it. The
  /// base gets the pointer after OdPrcSpotLight_SWIGUpcast, while swigCPtr keeps the pointer as
  /// passed in.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcSpotLight(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null where a native call expects a spot light
  /// sends a null pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcSpotLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks this instance, so two threads disposing at once cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level is already released. The base is still disposed below in
      // that case.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a later Dispose on this instance cannot
          // delete the same native object again.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcSpotLight(swigCPtr);
        }
        // From here on, instance methods of this wrapper pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level still held a pointer, so the base class always gets its own
      // disposal call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object for a managed subclass. A pending native exception from
  /// creation is thrown before any wiring. SwigDirectorConnect then fills the swigDelegate fields,
  /// and only after that is the instance passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  protected OdPrcSpotLight() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcSpotLight(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager MemoryManager___ = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
QUALENIX.Kernel.TD_RootIntegrated.OdReferenceCountedMemoryTransaction currentTransaction = MemoryManager___.GetCurrentTransaction();
  }

  /// <summary>
  /// Chooses the native entry by whether a subclass overrides prcType. For a class deriving from
  /// OdPrcSpotLight that overrides it, the lookup finds the subclass declaration, so the
  /// SwigExplicit entry is called. On a plain OdPrcSpotLight, the declaring type is not a subclass,
  /// so OdPrcSpotLight_prcType is called. isA, queryX, prcOut and prcIn choose the same way.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcTypeSwigExplicitOdPrcSpotLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcType(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject through the native cast, and a null argument reaches native code as a
  /// zero pointer through getCPtr. It passes true as the second GetRXObject argument, where desc,
  /// isA and queryX pass false.
  /// </summary>
  public new static OdPrcSpotLight cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcSpotLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSpotLight>(OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and instance-free: returns the class descriptor for the spot-light type itself, whereas
  /// isA reports the runtime class of a particular instance.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_isASwigExplicitOdPrcSpotLight(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is sent to native code as a zero pointer.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_queryXSwigExplicitOdPrcSpotLight(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the object through the native factory and wraps it. No SwigDirectorConnect call happens
  /// on this path.
  /// </summary>
  public new static OdPrcSpotLight createObject() {
    OdPrcSpotLight ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcSpotLight>(OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Serialises into the given compressed filer, and prcIn below reads from one. In both, a null
  /// filer reaches native code as a zero pointer.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcOutSwigExplicitOdPrcSpotLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcInSwigExplicitOdPrcSpotLight(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    else OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The second argument is false, which for this class's own constructor means the wrapper does
  /// not own the native memory, so the returned vector is tied to native data rather than freed on
  /// its own.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d direction() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_direction__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchecked here. Any rejection surfaces only as a pending native
  /// exception thrown on the next line.
  /// </summary>
  public void setFallOffExponent(double fallOffExponent) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_setFallOffExponent(swigCPtr, fallOffExponent);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double fallOffExponent() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_fallOffExponent(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the exponent, no range check is made on the managed side before the native call.
  /// </summary>
  public void setFallOffAngle(double fallOffAngle) {
    OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_setFallOffAngle(swigCPtr, fallOffAngle);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double fallOffAngle() {
    double ret = OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_fallOffAngle(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name without any
  /// managed instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();
  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this object does, because
  /// native code holds only function pointers to them and cannot keep them alive. A field stays
  /// null when the subclass does not override that method.
  /// </summary>
  private SwigDelegateOdPrcSpotLight_0 swigDelegate0;
  private SwigDelegateOdPrcSpotLight_1 swigDelegate1;
  private SwigDelegateOdPrcSpotLight_2 swigDelegate2;
  private SwigDelegateOdPrcSpotLight_3 swigDelegate3;
  private SwigDelegateOdPrcSpotLight_4 swigDelegate4;
  private SwigDelegateOdPrcSpotLight_5 swigDelegate5;
  private SwigDelegateOdPrcSpotLight_6 swigDelegate6;
  private SwigDelegateOdPrcSpotLight_7 swigDelegate7;
  private SwigDelegateOdPrcSpotLight_8 swigDelegate8;
  private SwigDelegateOdPrcSpotLight_9 swigDelegate9;
  private SwigDelegateOdPrcSpotLight_10 swigDelegate10;
  private SwigDelegateOdPrcSpotLight_11 swigDelegate11;
  private SwigDelegateOdPrcSpotLight_12 swigDelegate12;
  private SwigDelegateOdPrcSpotLight_13 swigDelegate13;
  private SwigDelegateOdPrcSpotLight_14 swigDelegate14;
  private SwigDelegateOdPrcSpotLight_15 swigDelegate15;

  /// <summary>
  /// Index i ties together swigMethodTypes i, swigDelegate i and SwigDelegateOdPrcSpotLight_i, and
  /// the name string must match the C# method name exactly for the reflection lookup.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcSpotLight_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcSpotLight_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcSpotLight_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcSpotLight_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcSpotLight_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcSpotLight_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcSpotLight_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcSpotLight_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcSpotLight_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcSpotLight_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcSpotLight_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcSpotLight_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcSpotLight_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcSpotLight_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcSpotLight_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcSpotLight_15(SwigDirectorMethodprcType);
    // All sixteen are passed in index order, null ones included. The native side receives them by
    // position, so reordering here or in the fields breaks the pairing.
    OdPrcModule_GlobalsPINVOKE.OdPrcSpotLight_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Looks up the exact signature among public and non-public instance methods. It is true only
  /// when the most-derived declaration lies in a class below OdPrcSpotLight, because IsSubclassOf
  /// is false for OdPrcSpotLight itself and for its bases. For example, a subclass overriding only
  /// prcOut gives the subclass as DeclaringType for prcOut, so the result is true. For prcIn the
  /// declaring type is still OdPrcSpotLight, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcSpotLight));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code: wraps the incoming pointer, calls the virtual queryX (which
  /// dispatches to the override) and returns the result's raw handle. A null result becomes
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Each void bridge catches whatever the override throws and hands it to OdPrcModule_Globals.
  /// OdEdEmptyInput, OdEdOtherInput and OdError go to throw_native_OdError. Any other exception is
  /// reduced to its ToString text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum value from drawableType is passed to native code as its underlying int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Same translation as the void bridges. The throw e after each report gives every catch path an
  /// exit, since this method must otherwise return a value.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer with the same false, false flags as the other incoming
  /// arguments before calling the possibly overridden setGsNode.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null cache from gsNode is returned to native code as IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Returns the override's uint result unchanged to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  /// <summary>
  /// The bool from subWorldDraw is passed back to native code as is.
  /// </summary>
  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Errors from subViewportDraw are translated the same way as in the other void bridges.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives the same viewport-draw pointer type as subViewportDraw but returns uint flags.
  /// Exceptions are not caught in this bridge.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// prcOut and prcIn bridges wrap the native filer pointer, so an override works on
  /// OdPrcCompressedFiler rather than on a raw pointer.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Only connected when a subclass overrides prcType, so this call reaches the override.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Callback signatures seen by native code: object arguments and results travel as IntPtr, enums
  /// as int, and flags as uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcSpotLight_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcSpotLight_1();
  public delegate void SwigDelegateOdPrcSpotLight_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcSpotLight_3();
  public delegate bool SwigDelegateOdPrcSpotLight_4();
  public delegate IntPtr SwigDelegateOdPrcSpotLight_5();
  public delegate void SwigDelegateOdPrcSpotLight_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcSpotLight_7();
  public delegate uint SwigDelegateOdPrcSpotLight_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcSpotLight_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcSpotLight_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSpotLight_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcSpotLight_12();
  public delegate void SwigDelegateOdPrcSpotLight_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcSpotLight_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcSpotLight_15();

  /// <summary>
  /// Parameter type lists for the exact-signature lookup, by the same index as the delegates. An
  /// empty array matches only the parameterless overload. Entries 10 and 11, and 13 and 14, are
  /// identical, so the method name alone tells those lookups apart.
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
