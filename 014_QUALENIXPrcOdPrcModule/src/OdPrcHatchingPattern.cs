/*
 * Wraps a native hatching-pattern fill object for managed code and lets C# subclasses override its
 * virtual methods. Each public method calls a native entry through the PINVOKE class, then
 * rethrows any exception the native side left pending. When a subclass is built,
 * SwigDirectorConnect uses reflection to find which of sixteen virtual methods it overrides and
 * gives native code one delegate per override. Native calls then reach the SwigDirectorMethod
 * handlers, which wrap raw pointers, call the override and turn managed exceptions back into
 * native errors. Dispose frees the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Prc.OdPrcModule {
public class OdPrcHatchingPattern : OdPrcFillPattern {
  /// <summary>
  /// Pointer to this type's native object, kept exactly as received, while the base class gets the
  /// upcast pointer; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate per director slot, filled only when a C# subclass overrides the matching method
  /// and left null otherwise; keeping them in fields keeps them reachable while native code may
  /// call through them.
  /// </summary>
  private SwigDelegateOdPrcHatchingPattern_0 swigDelegate0;
  private SwigDelegateOdPrcHatchingPattern_1 swigDelegate1;
  private SwigDelegateOdPrcHatchingPattern_2 swigDelegate2;
  private SwigDelegateOdPrcHatchingPattern_3 swigDelegate3;
  private SwigDelegateOdPrcHatchingPattern_4 swigDelegate4;
  private SwigDelegateOdPrcHatchingPattern_5 swigDelegate5;
  private SwigDelegateOdPrcHatchingPattern_6 swigDelegate6;
  private SwigDelegateOdPrcHatchingPattern_7 swigDelegate7;
  private SwigDelegateOdPrcHatchingPattern_8 swigDelegate8;
  private SwigDelegateOdPrcHatchingPattern_9 swigDelegate9;
  private SwigDelegateOdPrcHatchingPattern_10 swigDelegate10;
  private SwigDelegateOdPrcHatchingPattern_11 swigDelegate11;
  private SwigDelegateOdPrcHatchingPattern_12 swigDelegate12;
  private SwigDelegateOdPrcHatchingPattern_13 swigDelegate13;
  private SwigDelegateOdPrcHatchingPattern_14 swigDelegate14;
  private SwigDelegateOdPrcHatchingPattern_15 swigDelegate15;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it. The upcast
  /// pointer goes to the base wrapper so each level of the hierarchy holds a pointer of its own
  /// type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcHatchingPattern(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed exception.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcHatchingPattern obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one after another; the handle and ownership checks
  /// make a second call skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so a repeated Dispose cannot delete the
          // same object twice.
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcHatchingPattern(swigCPtr);
        }
        // Zeroing the handle marks this wrapper as released even when it never owned the object.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base wrapper is released in every case, including when this level had nothing to free.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, for use by C# subclasses. The
  /// pending-exception check must come before director setup so a failed native constructor stops
  /// here. The delegates are wired next, then the instance is handed to the delegate holder.
  /// </summary>
  protected OdPrcHatchingPattern() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcHatchingPattern(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    var isDerivedCSharpClass = (GetType() != typeof(global::QUALENIX.Prc.OdPrcModule.OdPrcHatchingPattern));
    // Must run after swigCPtr is set, because the connect call passes that pointer to native code.
    SwigDirectorConnect();
    global::QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    global::QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads the PRC type code. For a plain OdPrcHatchingPattern the reflection check finds the
  /// method declared on this class and returns false, so the ordinary native entry is used. For a
  /// subclass that overrides prcType it returns true and the SwigExplicit entry is called instead,
  /// so the native side does not dispatch back into that same override.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes15) ? OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcTypeSwigExplicitOdPrcHatchingPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcType(swigCPtr));
    // Every native call here is followed by this check, which turns an error recorded on the
    // native side into a managed exception.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the result; a failed native cast
  /// surfaces through the pending-exception check.
  /// </summary>
  public static OdPrcHatchingPattern cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcHatchingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHatchingPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type as a whole; it needs no instance.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-aware dispatch as prcType; the returned class pointer is wrapped without taking
  /// ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_isASwigExplicitOdPrcHatchingPattern(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension for protocolClass on this object, choosing the explicit or
  /// virtual native entry as prcType does.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_queryXSwigExplicitOdPrcHatchingPattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the native factory rather than the protected constructor, so
  /// no director delegates are connected for it.
  /// </summary>
  public static OdPrcHatchingPattern createObject() {
    OdPrcHatchingPattern ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcHatchingPattern>(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this pattern to the compressed PRC stream. It uses the explicit native entry only when
  /// a subclass overrides prcOut.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13)) OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcOutSwigExplicitOdPrcHatchingPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this pattern from the compressed PRC stream, with the same explicit-or-virtual choice as
  /// prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14)) OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcInSwigExplicitOdPrcHatchingPattern(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array wrapper is built with ownership false, so disposing it does not free the native
  /// array; it refers to storage held by this native pattern.
  /// </summary>
  public OdPrcHatchingPatternLineArray hatchingPatternLine() {
    OdPrcHatchingPatternLineArray ret = new OdPrcHatchingPatternLineArray(OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_hatchingPatternLine__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can name the native class of an object before
  /// any managed wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks each of the sixteen overridable methods in slot order; slot i pairs delegate type i
  /// with parameter list swigMethodTypesi. Slots the subclass does not override stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcHatchingPattern_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcHatchingPattern_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcHatchingPattern_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcHatchingPattern_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcHatchingPattern_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcHatchingPattern_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcHatchingPattern_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdPrcHatchingPattern_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subSetAttributes", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdPrcHatchingPattern_8(SwigDirectorMethodsubSetAttributes);
    if (SwigDerivedClassHasMethod("subWorldDraw", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdPrcHatchingPattern_9(SwigDirectorMethodsubWorldDraw);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdPrcHatchingPattern_10(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdPrcHatchingPattern_11(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdPrcHatchingPattern_12(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdPrcHatchingPattern_13(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdPrcHatchingPattern_14(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdPrcHatchingPattern_15(SwigDirectorMethodprcType);
    // The argument order must match the native connect signature slot for slot, because native
    // code binds each position to a fixed virtual method.
    OdPrcModule_GlobalsPINVOKE.OdPrcHatchingPattern_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Returns true only when the most-derived declaration of methodName with exactly these parameter
  /// types belongs to a subclass of OdPrcHatchingPattern. For example, a subclass overriding prcIn
  /// gets its own class as DeclaringType, which is a subclass, so the result is true; an unmodified
  /// instance gets OdPrcHatchingPattern itself, which is not a subclass of itself, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Exact parameter types select one overload; public and non-public instance methods are both
    // searched.
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcHatchingPattern));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through delegate slot 0. It wraps the incoming class pointer without
  /// taking ownership, calls the virtual queryX, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for copyFrom. Exceptions cannot cross the native boundary as managed objects, so each
  /// catch translates its exception into a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // Each catch hands the native side an error of its own kind. The last clause turns any other
      // exception into its text form.
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum returned by drawableType crosses the boundary as its int value, matching delegate
  /// slot 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, every catch here ends in throw; after translating, because the
  /// method must either return a handle or leave by an exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Callback for setGsNode; the cache pointer is wrapped without ownership and errors are
  /// translated as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the traits pointer for the virtual subSetAttributes and passes its uint flags straight
  /// back to native code.
  /// </summary>
  private uint SwigDirectorMethodsubSetAttributes(IntPtr traits) {
    return subSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits>(traits, false, false));
  }

  private bool SwigDirectorMethodsubWorldDraw(IntPtr wd) {
    return subWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw>(wd, false, false));
  }

  /// <summary>
  /// Callback for viewport drawing; translates exceptions to native errors in the same order as the
  /// other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr vd) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<global::QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Callback through which native serialization reaches a C# prcOut override; the stream is
  /// wrapped without taking ownership.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading, bound to delegate slot 14.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler>(pStream, false, false));
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_OdError(e);
    }
    catch (global::System.Exception e) {
      OdPrcModule.OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Slot 15 callback; returns the type code from the virtual prcType so an override's value
  /// reaches native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Delegate signatures seen by native code: object pointers cross as IntPtr, and each delegate's
  /// index is its connect slot.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcHatchingPattern_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcHatchingPattern_1();
  public delegate void SwigDelegateOdPrcHatchingPattern_2(IntPtr pSource);
  public delegate int SwigDelegateOdPrcHatchingPattern_3();
  public delegate bool SwigDelegateOdPrcHatchingPattern_4();
  public delegate IntPtr SwigDelegateOdPrcHatchingPattern_5();
  public delegate void SwigDelegateOdPrcHatchingPattern_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateOdPrcHatchingPattern_7();
  public delegate uint SwigDelegateOdPrcHatchingPattern_8(IntPtr traits);
  public delegate bool SwigDelegateOdPrcHatchingPattern_9(IntPtr wd);
  public delegate void SwigDelegateOdPrcHatchingPattern_10(IntPtr vd);
  public delegate uint SwigDelegateOdPrcHatchingPattern_11(IntPtr vd);
  public delegate uint SwigDelegateOdPrcHatchingPattern_12();
  public delegate void SwigDelegateOdPrcHatchingPattern_13(IntPtr pStream);
  public delegate void SwigDelegateOdPrcHatchingPattern_14(IntPtr pStream);
  public delegate uint SwigDelegateOdPrcHatchingPattern_15();
  /// <summary>
  /// Parameter-type lists for the reflection lookup, one per slot; each must match the overridable
  /// method's signature exactly, or GetMethod will not find that override. Empty arrays stand for
  /// parameterless methods.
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
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(QUALENIX.Prc.OdPrcModule.OdPrcCompressedFiler) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] {  };

}

}
