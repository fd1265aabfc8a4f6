/*
 * Wraps a native PRC material object so managed code can create, cast, query, serialize and read
 * its colour, and lets managed subclasses override its virtual methods. Each public call goes
 * through OdPrcModule_GlobalsPINVOKE on the stored native pointer and then rethrows any native
 * error that the interop layer left pending. When a subclass is constructed, SwigDirectorConnect
 * uses reflection to find which of 17 virtual methods the subclass overrides. It registers a
 * delegate for each of these with the native object. Native code then calls back into the private
 * SwigDirectorMethod wrappers, which convert raw pointers to managed wrappers and call the
 * overriding method.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Index n ties together delegate type SwigDelegateOdPrcMaterial_n, field swigDelegaten, array
/// swigMethodTypesn and one SwigDirectorMethod wrapper, so a change to one virtual method must be
/// made at the same index in all four.
/// </summary>
public class OdPrcMaterial : OdPrcReferencedBase {
  /// <summary>
  /// Holds the pointer as an OdPrcMaterial, as it came from native code, while the base class gets
  /// the upcast pointer; Dispose resets it to zero once the object is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Stays null unless the runtime subclass overrides the matching method. Keeping the delegate in
  /// a field keeps a reference to it for as long as the wrapper lives, while native code may still
  /// call it.
  /// </summary>
  private SwigDelegateOdPrcMaterial_0 swigDelegate0;
  private SwigDelegateOdPrcMaterial_1 swigDelegate1;
  private SwigDelegateOdPrcMaterial_2 swigDelegate2;
  private SwigDelegateOdPrcMaterial_3 swigDelegate3;
  private SwigDelegateOdPrcMaterial_4 swigDelegate4;
  private SwigDelegateOdPrcMaterial_5 swigDelegate5;
  private SwigDelegateOdPrcMaterial_6 swigDelegate6;
  private SwigDelegateOdPrcMaterial_7 swigDelegate7;
  private SwigDelegateOdPrcMaterial_8 swigDelegate8;
  private SwigDelegateOdPrcMaterial_9 swigDelegate9;
  private SwigDelegateOdPrcMaterial_10 swigDelegate10;
  private SwigDelegateOdPrcMaterial_11 swigDelegate11;
  private SwigDelegateOdPrcMaterial_12 swigDelegate12;
  private SwigDelegateOdPrcMaterial_13 swigDelegate13;
  private SwigDelegateOdPrcMaterial_14 swigDelegate14;
  private SwigDelegateOdPrcMaterial_15 swigDelegate15;
  private SwigDelegateOdPrcMaterial_16 swigDelegate16;

    private object locker = new object();

    /// <summary>
    /// The base class receives the pointer converted to the base type by OdPrcMaterial_SWIGUpcast,
    /// and cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcMaterial(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcMaterial obj) {
      // A null wrapper maps to a zero handle, so native calls given a null OdPrcMaterial receive a
      // null pointer rather than failing in managed code.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking on this serializes Dispose calls from a user thread and the finalizer. The
    /// zero-handle check makes a second call skip the native delete and only run base.Dispose
    /// again.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before delete_OdPrcMaterial runs, so any reentrant or
            // later Dispose cannot delete the same native object twice.
            swigCMemOwn = false;
            OdPrcModule_GlobalsPINVOKE.delete_OdPrcMaterial(swigCPtr);
          }
          // The handle is reset even when the wrapper never owned the memory, so this wrapper does
          // not pass the released pointer to any later native call.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class still runs its own cleanup on its upcast pointer after this class has
        // released its own.
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Only subclasses can call this constructor. It creates a new native object that this wrapper
  /// owns, then wires the subclass's overrides into it.
  /// </summary>
  protected OdPrcMaterial() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMaterial(), true) {
    // A failure while creating the native object is reported through the pending-exception slot,
    // so it is checked before any callbacks are connected.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool SwigDirectorsValid = GetType() != typeof(OdPrcMaterial);
    // Connecting must follow native construction, because it registers the delegates against
    // swigCPtr, which the chained constructor has just set.
    SwigDirectorConnect();
    // Passes the whole instance, with its delegate fields, to DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction SwigCurrentMemoryTransaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The native cast result is wrapped as an OdPrcMaterial. The pending-exception check turns a
  /// native failure into a managed exception instead of a silent result.
  /// </summary>
  public static OdPrcMaterial cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcMaterial ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMaterial>(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor of OdPrcMaterial itself, whatever the runtime type of any
  /// instance, because no object pointer is passed.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit native variant is called so that a call reaching
    // this base method from that override runs the native implementation. It is not sent back
    // through the registered callback into the override again.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_isASwigExplicitOdPrcMaterial(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The same override test as isA, using the single-parameter signature in swigMethodTypes0,
    // picks the explicit native queryX when a subclass overrides it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_queryXSwigExplicitOdPrcMaterial(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native material and wraps it through GetRXObject, as an alternative to subclass
  /// construction for callers that need no overrides.
  /// </summary>
  public static OdPrcMaterial createObject() {
    OdPrcMaterial ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcMaterial>(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the material to the compressed PRC stream. As in isA, an override in a subclass makes
  /// this base call use the explicit native variant.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_prcOutSwigExplicitOdPrcMaterial(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the material from the stream into this object. As in prcOut, the override check, here
  /// against swigMethodTypes14, picks which native entry point is used.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_prcInSwigExplicitOdPrcMaterial(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads only an object id from the stream, without an instance. The returned OdPrcObjectId
  /// wrapper owns the native id it receives, as its true flag shows.
  /// </summary>
  public static OdPrcObjectId read(OdPrcCompressedFiler pStream) {
    OdPrcObjectId ret = new OdPrcObjectId(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_read(OdPrcCompressedFiler.getCPtr(pStream)), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed as a raw handle and filled in place by native code, so the caller keeps
  /// ownership of the array wrapper.
  /// </summary>
  public static void readArray(OdPrcObjectIdArray array, OdPrcCompressedFiler pStream) {
    OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_readArray(OdPrcObjectIdArray.getCPtr(array).Handle, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, but with no override test here: it always calls the plain native getTrueColor. The
  /// new OdCmEntityColor wrapper owns the returned native colour.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor getTrueColor() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_getTrueColor(swigCPtr), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can name the real class of a native
  /// object before any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate mirrors the native signature of one virtual method, with every object parameter
  /// and result carried as an IntPtr that the director wrappers convert.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMaterial_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMaterial_1();
  public delegate void SwigDelegateOdPrcMaterial_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcMaterial_3();
  public delegate bool SwigDelegateOdPrcMaterial_4();
  public delegate IntPtr SwigDelegateOdPrcMaterial_5();
  public delegate void SwigDelegateOdPrcMaterial_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcMaterial_7();
  public delegate uint SwigDelegateOdPrcMaterial_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcMaterial_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcMaterial_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcMaterial_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcMaterial_12();
  public delegate void SwigDelegateOdPrcMaterial_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcMaterial_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMaterial_15();
  public delegate IntPtr SwigDelegateOdPrcMaterial_16();

  /// <summary>
  /// Every one of the 17 checks compares against the exact parameter list in the matching
  /// swigMethodTypes array. A method the subclass does not override keeps a null delegate, and
  /// native code keeps its own implementation for that slot.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMaterial_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMaterial_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMaterial_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMaterial_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMaterial_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMaterial_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMaterial_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcMaterial_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcMaterial_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcMaterial_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcMaterial_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcMaterial_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcMaterial_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcMaterial_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcMaterial_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcMaterial_15(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("getTrueColor", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdPrcMaterial_16(SwigDirectorMethodgetTrueColor);
    // All 17 slots are passed in one call, null or not, so the order of the arguments must match
    // the native director's slot order exactly.
    OdPrcModule_GlobalsPINVOKE.OdPrcMaterial_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types and reports
  /// whether a subclass declares it. For a class Derived : OdPrcMaterial that overrides prcOut,
  /// DeclaringType is Derived and the result is true. Without that override DeclaringType is
  /// OdPrcMaterial, and IsSubclassOf on the class itself gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that non-public instance methods declared by a subclass are also
    // matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMaterial));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the raw class pointer, calls the virtual queryX, which may
  /// be the override, and hands back the raw pointer of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The try/catch stops managed exceptions from unwinding into the native caller. Each exception
  /// is handed to a helper that raises it on the native side instead.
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
    } catch (System.Exception e) {
      // Exceptions that are not OdError types are passed on only as their ToString text, so their
      // managed type is not kept on the native side.
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result is cast to int because the callback signature carries the drawable type as a plain
  /// int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Like the void wrappers, but the method must return a pointer, so each catch rethrows after the
  /// helper call to give every path an exit.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub ret = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache wrapper that the virtual gsNode returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The traits, world-draw and viewport-draw wrappers below all convert the native pointer with
  /// GetRXObject using false, false before calling the virtual draw method.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Wrapped in the same try/catch as copyFrom, because native drawing code calls this and must not
  /// see a managed exception.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Native serialization calls this when a subclass overrides prcOut. The override may still call
  /// base.prcOut, which then uses the explicit native variant.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors the prcOut callback for reading, with the same exception handling.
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
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the PRC type code from the possibly overridden prcType unchanged.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Has the same catch-and-rethrow shape as the id wrapper. The returned handle belongs to the
  /// OdCmEntityColor wrapper that getTrueColor created.
  /// </summary>
  private IntPtr SwigDirectorMethodgetTrueColor() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = getTrueColor();
      return QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(ret).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// An empty array selects the overload with no parameters. The 11th and 12th entries, and the
  /// 13th and 14th, share a type but belong to different method names, so each index must stay
  /// paired with its method name in SwigDirectorConnect.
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
  private static Type[] swigMethodTypes16 = new Type[] {  };
}

}
