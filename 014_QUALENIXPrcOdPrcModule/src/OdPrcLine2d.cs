/*
 * Wraps a native 2D line curve object for managed code and lets managed subclasses override its
 * virtual methods. Each public call goes to native code through OdPrcModule_GlobalsPINVOKE and
 * then rethrows any error the native side recorded. A subclass created through the protected
 * constructor is wired up so native code can call back into it: reflection checks which methods
 * the subclass overrides, and a delegate is built for each one and handed over. Dispose frees the
 * native object only when this wrapper owns it.
 */
namespace QUALENIX.Prc.OdPrcModule {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPrcLine2d : OdPrcCurve2d {
  /// <summary>
  /// Raw pointer to the native object at this class level; the base class gets the upcast pointer
  /// from the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcLine2d(IntPtr cPtr, bool cMemoryOwn) : base(OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcLine2d obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a second Dispose never deletes twice, and
  /// the zeroed handle skips the block entirely; base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OdPrcModule_GlobalsPINVOKE.delete_OdPrcLine2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// One callback signature per overridable method; the number in each name matches the
  /// swigMethodTypes array with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPrcLine2d_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPrcLine2d_1();
  public delegate void SwigDelegateOdPrcLine2d_2(IntPtr pSource);
  public delegate void SwigDelegateOdPrcLine2d_3(IntPtr pStream);
  public delegate void SwigDelegateOdPrcLine2d_4(IntPtr pStream);
  public delegate bool SwigDelegateOdPrcLine2d_5();
  public delegate uint SwigDelegateOdPrcLine2d_6();

  /// <summary>
  /// These fields keep the callback delegates alive while native code holds them; a delegate stays
  /// null when its method is not overridden.
  /// </summary>
  private SwigDelegateOdPrcLine2d_0 swigDelegate0;
  private SwigDelegateOdPrcLine2d_1 swigDelegate1;
  private SwigDelegateOdPrcLine2d_2 swigDelegate2;
  private SwigDelegateOdPrcLine2d_3 swigDelegate3;
  private SwigDelegateOdPrcLine2d_4 swigDelegate4;
  private SwigDelegateOdPrcLine2d_5 swigDelegate5;
  private SwigDelegateOdPrcLine2d_6 swigDelegate6;
  private object locker = new object();


  /// <summary>
  /// Used only by subclasses: it creates a new native object that this wrapper owns, rethrows any
  /// native error, and then connects the callbacks.
  /// </summary>
  protected OdPrcLine2d() : this(OdPrcModule_GlobalsPINVOKE.new_OdPrcLine2d(), true) {
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    DelegateHolder.OnHoldSwigDirectorDelegates(this);
MemoryTransactionManager mgr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public new virtual uint prcType() {
    // When a subclass overrides prcType, the explicit native version is called so a base.prcType()
    // call inside the override does not route back into the override through the callback.
    uint ret = (SwigDerivedClassHasMethod("prcType", swigMethodTypes6) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcTypeSwigExplicitOdPrcLine2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcType(swigCPtr));
    // Native errors are not thrown across the boundary; they are stored as pending and rethrown
    // here after the call returns.
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdPrcLine2d cast(OdRxObject pObj) {
    OdPrcLine2d ret = Helpers.GetRXObject<OdPrcLine2d>(OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_desc(), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_isASwigExplicitOdPrcLine2d(swigCPtr) : OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_isA(swigCPtr)), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_queryXSwigExplicitOdPrcLine2d(swigCPtr, OdRxClass.getCPtr(protocolClass)) : OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcLine2d createObject() {
    OdPrcLine2d ret = Helpers.GetRXObject<OdPrcLine2d>(OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_createObject(), true, true);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Same dispatch as prcType: an overriding subclass gets the explicit native implementation,
    // otherwise the virtual native call is used.
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcOutSwigExplicitOdPrcLine2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcInSwigExplicitOdPrcLine2d(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); else OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer rather than on a wrapper, so it can run before any managed object
    // exists for that pointer.
    string ret = OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_getRealClassName(ptr);
    if (OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdPrcModule_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only overridden methods get a delegate; all seven slots go to native code in one call, and the
  /// slots left null belong to methods the subclass did not override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) swigDelegate0 = new SwigDelegateOdPrcLine2d_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1)) swigDelegate1 = new SwigDelegateOdPrcLine2d_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) swigDelegate2 = new SwigDelegateOdPrcLine2d_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("prcOut", swigMethodTypes3)) swigDelegate3 = new SwigDelegateOdPrcLine2d_3(SwigDirectorMethodprcOut);
    if (SwigDerivedClassHasMethod("prcIn", swigMethodTypes4)) swigDelegate4 = new SwigDelegateOdPrcLine2d_4(SwigDirectorMethodprcIn);
    if (SwigDerivedClassHasMethod("is3d", swigMethodTypes5)) swigDelegate5 = new SwigDelegateOdPrcLine2d_5(SwigDirectorMethodis3d);
    if (SwigDerivedClassHasMethod("prcType", swigMethodTypes6)) swigDelegate6 = new SwigDelegateOdPrcLine2d_6(SwigDirectorMethodprcType);
    OdPrcModule_GlobalsPINVOKE.OdPrcLine2d_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Finds the instance method by name and exact parameter types, then reports whether the class
    // that declares it is a strict subclass of OdPrcLine2d. For example, a subclass that overrides
    // prcType declares it there and gets true, while a plain OdPrcLine2d gets false because a
    // class is not a subclass of itself.
    return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(OdPrcLine2d));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer, calls the managed override, and returns the raw handle of
    // the result to native code.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions must not escape into native code, so each one is turned into a native error; any
  /// exception not caught earlier becomes a native exception carrying its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdEdOtherInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdError __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same translation as copyFrom, applied while writing through the filer.
  /// </summary>
  private void SwigDirectorMethodprcOut(IntPtr pStream) {
    try {
      prcOut(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdEdOtherInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdError __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same translation as copyFrom, applied while reading through the filer.
  /// </summary>
  private void SwigDirectorMethodprcIn(IntPtr pStream) {
    try {
      prcIn(Helpers.GetRXObject<OdPrcCompressedFiler>(pStream, false, false));
    } catch (OdEdEmptyInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdEdOtherInput __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (OdError __es) {
      OdPrcModule_Globals.throw_native_OdError(__es);
    } catch (System.Exception e) {
      OdPrcModule_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Unlike the stream callbacks, this callback and prcType have no try/catch, so exceptions thrown
  /// here are not translated.
  /// </summary>
  private bool SwigDirectorMethodis3d() {
    return is3d();
  }

  private uint SwigDirectorMethodprcType() {
    return prcType();
  }

  /// <summary>
  /// Parameter type lists used to find each override by exact signature; the index of each array
  /// matches its delegate and callback slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdPrcCompressedFiler) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
}

}
