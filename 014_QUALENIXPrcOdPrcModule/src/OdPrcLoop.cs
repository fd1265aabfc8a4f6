/*
 * Wraps a native PRC loop object so managed code can build, read and write loops of co-edges, and
 * lets a C# subclass override a handful of its virtual methods. Each public method forwards the
 * native pointer held in swigCPtr to an OdPrcModule_GlobalsPINVOKE entry point, then rethrows any
 * exception the native side left pending. For the overridable methods, reflection decides whether
 * a subclass declares its own version. When an instance is built through the protected
 * constructor, SwigDirectorConnect hands delegates for those overrides to native code so native
 * calls can reach the C# overrides.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;

public class OdPrcLoop : OdPrcTopoItem {
  /// <summary>
  /// Native address of this loop; it is reset to zero once Dispose has run, which makes later
  /// Dispose calls skip the native delete.
  /// </summary>
  private HandleRef swigCPtr;

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcLoop(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcLoop obj) {
    // A null wrapper maps to a zero handle, so passing null to any native call here sends a null
    // pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The native object is deleted only when this wrapper owns it, and swigCMemOwn is cleared
    // first so that a repeated or concurrent Dispose cannot delete it twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcLoop(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Used when a subclass is constructed: it creates a new owned native loop, then wires director
  /// delegates, so overrides are reachable only for objects created this way.
  /// </summary>
  protected OdPrcLoop() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcLoop(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // DelegateHolder is handed this object after the delegates are created, so it sees the fields
    // filled in by SwigDirectorConnect.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.OdRxMemoryManagerTransaction transaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// If a subclass declares prcType(), the ...SwigExplicitOdPrcLoop entry point is used, otherwise
  /// the plain one; the overridable methods below choose the same way.
  /// </summary>
  public override uint prcType() {
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes3)) ? OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcTypeSwigExplicitOdPrcLoop(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcType(swigCPtr);
    // Every native call is followed by this check: an error recorded by native code is rethrown
    // here, and the computed result is discarded.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of pObj to OdPrcLoop_cast and wraps whatever comes back as an
  /// OdPrcLoop; a null pObj goes through as a zero pointer.
  /// </summary>
  public static new OdPrcLoop cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPrcLoop ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLoop>(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? OdPrcModule_GlobalsPINVOKE.OdPrcLoop_isASwigExplicitOdPrcLoop(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLoop_isA(swigCPtr), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? OdPrcModule_GlobalsPINVOKE.OdPrcLoop_queryXSwigExplicitOdPrcLoop(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcLoop_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the loop on the native side and wraps it, unlike the protected constructor, which also
  /// connects director delegates.
  /// </summary>
  public new static OdPrcLoop createObject() {
    OdPrcLoop ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPrcLoop>(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcOutSwigExplicitOdPrcLoop(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5)) OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcInSwigExplicitOdPrcLoop(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLoop_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends one co-edge to this loop, while setCoEdges replaces the whole set with the given
  /// array.
  /// </summary>
  public void addCoEdge(OdPrcCoEdge pCoEdge) {
    OdPrcModule_GlobalsPINVOKE.OdPrcLoop_addCoEdge(swigCPtr, OdPrcCoEdge.getCPtr(pCoEdge));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCoEdges(OdPrcCoEdgePtrArray arrCoEdges) {
    OdPrcModule_GlobalsPINVOKE.OdPrcLoop_setCoEdges(swigCPtr, OdPrcCoEdgePtrArray.getCPtr(arrCoEdges));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcCoEdgePtrArray coedges() {
    // The result wraps the pointer returned by OdPrcLoop_coedges; GetObject receives false for
    // both of its flags.
    OdPrcCoEdgePtrArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdPrcCoEdgePtrArray>(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_coedges(swigCPtr), false, false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcBaseTopology baseTopology() {
    // The wrapper is created with cMemoryOwn false, so disposing it never deletes the native
    // topology data it points to.
    OdPrcBaseTopology ret = new OdPrcBaseTopology(OdPrcModule_GlobalsPINVOKE.OdPrcLoop_baseTopology__SWIG_0(swigCPtr), false);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The orientation is a signed byte passed through unchanged; no range check happens on the
  /// managed side.
  /// </summary>
  public void setOrientationWithSurface(sbyte orientation_with_surface) {
    OdPrcModule_GlobalsPINVOKE.OdPrcLoop_setOrientationWithSurface(swigCPtr, orientation_with_surface);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public sbyte orientationWithSurface() {
    sbyte ret = OdPrcModule_GlobalsPINVOKE.OdPrcLoop_orientationWithSurface(swigCPtr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can be called for any native object address without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcLoop_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate types 0 to 5 match queryX, isA, copyFrom, prcType, prcOut and prcIn, the order in
  /// which SwigDirectorConnect passes them to native code.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcLoop_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcLoop_1();
  public delegate void SwigDelegateOdPrcLoop_2(IntPtr pSource);
  public delegate uint SwigDelegateOdPrcLoop_3();
  public delegate void SwigDelegateOdPrcLoop_4(IntPtr pStream);
  public delegate void SwigDelegateOdPrcLoop_5(IntPtr pStream);

  /// <summary>
  /// Each delegate stays null unless a subclass declares the matching method. Holding the delegates
  /// in fields keeps them reachable from this object for as long as native code may call them.
  /// </summary>
  private SwigDelegateOdPrcLoop_0 swigDelegate0;
  private SwigDelegateOdPrcLoop_1 swigDelegate1;
  private SwigDelegateOdPrcLoop_2 swigDelegate2;
  private SwigDelegateOdPrcLoop_3 swigDelegate3;
  private SwigDelegateOdPrcLoop_4 swigDelegate4;
  private SwigDelegateOdPrcLoop_5 swigDelegate5;

  /// <summary>
  /// Parameter-type lists used to find each overridable method by exact signature; lists 1 and 3
  /// are empty because isA and prcType take no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdPrcCompressedFiler) };

  private object locker = new object();

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate, so for a plain OdPrcLoop all six arguments passed to
    // OdPrcLoop_director_connect are null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPrcLoop_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPrcLoop_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPrcLoop_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPrcLoop_3(SwigDirectorMethodprcType);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPrcLoop_4(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPrcLoop_5(SwigDirectorMethodprcIn);
    OdPrcModule_GlobalsPINVOKE.OdPrcLoop_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the method on the runtime type with the exact parameter types, including non-public
    // instance methods.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the declaring type is a strict subclass of OdPrcLoop. For an OdPrcLoop
    // instance the method is declared in OdPrcLoop or an ancestor, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPrcLoop));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native callback: wraps the incoming class pointer, dispatches virtually to the subclass's
    // queryX, and returns the raw handle of the result, or zero if it returned null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callback for copyFrom: the source pointer is wrapped without taking ownership before
  /// the managed override is called.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    };
  }

  /// <summary>
  /// Calls the virtual prcType, so a subclass override provides the value returned to native code.
  /// </summary>
  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Wraps the native filer pointer as an OdPrcCompressedFiler, calls the prcOut override, and
  /// converts exceptions to native ones in the same way as copyFrom.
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
    };
  }

  /// <summary>
  /// Mirror of the prcOut callback for reading: the same filer wrapping and the same mapping of
  /// exceptions to native errors.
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
    } catch (Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    };
  }

}

}
