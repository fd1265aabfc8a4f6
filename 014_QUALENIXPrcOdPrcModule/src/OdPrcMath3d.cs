/*
 * Lets .NET code call a native PRC 3D math object and also subclass it. Each public call passes
 * the stored native handle to an interop entry point and then throws any exception the native side
 * left pending. When a managed subclass overrides a method, the wrapper calls the Explicit entry
 * point, which runs the native base implementation directly. The protected constructor registers
 * callbacks so that native code can reach those managed overrides. A flag records whether this
 * wrapper owns the native object, and Dispose clears it before deleting.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcMath3d : OdPrcMath {
  /// <summary>
  /// Pointer to the native object as this class sees it. It is kept apart from the base's pointer
  /// because the base receives the upcast address. Dispose resets it to zero, and from then on
  /// getCPtr returns a zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code in SwigDirectorConnect. Holding them in fields keeps
  /// them reachable for as long as this object lives. A delegate stays null when the subclass does
  /// not override its method.
  /// </summary>
  private SwigDelegateOdPrcMath3d_0 swigDelegate0;
  private SwigDelegateOdPrcMath3d_1 swigDelegate1;
  private SwigDelegateOdPrcMath3d_2 swigDelegate2;
  private SwigDelegateOdPrcMath3d_3 swigDelegate3;
  private SwigDelegateOdPrcMath3d_4 swigDelegate4;
  private SwigDelegateOdPrcMath3d_5 swigDelegate5;
  private SwigDelegateOdPrcMath3d_6 swigDelegate6;

  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath3d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath3d obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
		  // The handle is zeroed below, so a second Dispose skips the delete.
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  // The ownership flag is cleared before the delete call, so the native object is
			  // deleted at most once through this wrapper.
			  swigCMemOwn = false;
			  OdPrcModule_GlobalsPINVOKE.delete_OdPrcMath3d(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		  // Base disposal runs whether or not this wrapper owned the native memory.
		  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Meant for managed subclasses: it creates a new native object owned by this wrapper, then
  /// connects callbacks for the methods the subclass overrides.
  /// </summary>
  protected OdPrcMath3d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcMath3d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool dbg = typeof(OdPrcMath3d) != this.GetType();
    // This must run after the native object exists, because it passes swigCPtr to native code
    // along with the delegates.
    this.SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  
  
  
  public virtual uint prcType() {
    // When the runtime type overrides prcType, the Explicit entry point runs the native base
    // implementation instead of dispatching virtually. For example, a subclass override that calls
    // base.prcType() arrives here with the check true, so native dispatch does not send it back
    // into its own override.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes5) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcTypeSwigExplicitOdPrcMath3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcType(swigCPtr));
    // Native errors are stored as pending instead of being thrown across the boundary, and this
    // check turns them into managed exceptions after each call.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  
  
  public static new OdPrcMath3d cast(OdRxObject pObj) {
    // pObj may be null, in which case getCPtr passes a zero handle to the native cast.
    OdPrcMath3d ret = Helpers.GetRXObject<OdPrcMath3d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_cast(OdRxObject.getCPtr(pObj)), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  
  
  public static new OdRxClass desc() {
    // Static descriptor of the class itself, unlike isA, which is answered per instance and can be
    // overridden.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_desc(), false, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_isASwigExplicitOdPrcMath3d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero handle. The override check routes the call the same
    // way as in prcType.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_queryXSwigExplicitOdPrcMath3d(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  
  
  public static OdPrcMath3d createObject() {
    OdPrcMath3d ret = Helpers.GetRXObject<OdPrcMath3d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_createObject(), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes this object to the compressed stream, with the same override routing as prcType.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcOutSwigExplicitOdPrcMath3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Fills this existing object from the stream, whereas the static read below builds a new
    // object from the stream.
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcInSwigExplicitOdPrcMath3d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  
  
  
  public virtual OdGePoint3d transformPoint(OdGePoint3d ptBase) {
    // The native result is wrapped in a new OdGePoint3d with the owning flag set to true.
    OdGePoint3d ret = new OdGePoint3d((SwigDerivedClassHasMethod("transformPoint", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_transformPointSwigExplicitOdPrcMath3d(swigCPtr, OdGePoint3d.getCPtr(ptBase)) : OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_transformPoint(swigCPtr, OdGePoint3d.getCPtr(ptBase))), true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  
  
  public static OdPrcMath3d read(OdPrcCompressedFiler pStream) {
    OdPrcMath3d ret = Helpers.GetRXObject<OdPrcMath3d>(OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_read(OdPrcCompressedFiler.getCPtr(pStream)), true, true);
if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  protected static string getRealClassName(System.IntPtr ptr) {
    // Takes a raw pointer instead of a wrapper and asks native code for the class name of the
    // object at that address.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  private void SwigDirectorConnect() {
    // Only methods that the runtime type overrides get a delegate. The rest stay null and reach
    // native code as null function pointers.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcMath3d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcMath3d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcMath3d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcMath3d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcMath3d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcMath3d_5(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("transformPoint", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdPrcMath3d_6(SwigDirectorMethodtransformPoint);
    // All seven slots are passed in a fixed order that matches the delegate numbering, so the
    // order must not change.
    OdPrcModule_GlobalsPINVOKE.OdPrcMath3d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup uses exact parameter types, so an overload with another signature is not mistaken
    // for the override. Example: in a subclass that overrides transformPoint(OdGePoint3d),
    // DeclaringType is that subclass, which gives true. On a plain OdPrcMath3d it is OdPrcMath3d
    // itself, and IsSubclassOf returns false for the same type.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcMath3d));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // Wraps the incoming native pointer without taking ownership, calls the managed queryX and
    // returns the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    // A managed exception must not unwind through native frames, so each one is turned into a
    // native error here. OdError types are passed as errors, and any other exception is passed as
    // its text.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcOut(System.IntPtr pStream) {
    try {
      // Wraps the native stream without taking ownership before handing it to the managed prcOut.
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodprcIn(System.IntPtr pStream) {
    try {
      // Wraps the native stream without taking ownership before handing it to the managed prcIn.
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodprcType() {
    // Returns the override's value to native code as a plain unsigned integer.
    return prcType();
  }

  private System.IntPtr SwigDirectorMethodtransformPoint(System.IntPtr ptBase) {
    try {
        // The caller's point is wrapped without taking ownership, and the handle of the returned
        // point is what native code receives.
        OdGePoint3d transformedPoint = transformPoint(new OdGePoint3d(ptBase, false));
        var result = OdGePoint3d.getCPtr(transformedPoint).Handle;
      return result;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eInput) {
      OdPrcModule_Globals.throw_native_OdError(eInput);
      throw;
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      OdPrcModule_Globals.throw_native_OdError(e);
      throw;
    } catch (global::System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
}

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod. Index n pairs with delegate n and with
  /// slot n in the connect call. The empty arrays match the parameterless isA and prcType.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(OdGePoint3d) };
  /// <summary>
  /// Signatures as native code sees them: wrapped objects and points cross as raw pointers, and
  /// prcType returns a plain uint.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcMath3d_0(System.IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcMath3d_1();
  public delegate void SwigDelegateOdPrcMath3d_2(System.IntPtr pSource);
  public delegate void SwigDelegateOdPrcMath3d_3(System.IntPtr pStream);
  public delegate void SwigDelegateOdPrcMath3d_4(System.IntPtr pStream);
  public delegate uint SwigDelegateOdPrcMath3d_5();
  public delegate IntPtr SwigDelegateOdPrcMath3d_6(System.IntPtr ptBase);
}

}
