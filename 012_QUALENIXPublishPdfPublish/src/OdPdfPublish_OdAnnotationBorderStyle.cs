/*
 * Wraps a native PDF annotation border style object, whose width, border style and dash pattern
 * are read and written through native calls on the stored handle. After every native call the
 * pending exception slot is checked and rethrown, so native errors surface as managed exceptions.
 * A managed subclass that overrides queryX, isA, copyFrom, isEmpty, isValid or clear is wired to
 * the native object at construction, so native virtual calls reach the override through a
 * delegate. Dispose frees the native object only while this wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using AnnotationBorderStyle = QUALENIX.Publish.PdfPublish.OdPdfPublish_OdAnnotationBorderStyle;
using RxClass_ = QUALENIX.Kernel.TD_RootIntegrated.OdRxClass;
using RxObject_ = QUALENIX.Kernel.TD_RootIntegrated.OdRxObject;
using DoubleArray_ = QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray;

namespace QUALENIX.Publish.PdfPublish {
using System;
using System.Runtime.InteropServices;

public class OdPdfPublish_OdAnnotationBorderStyle : OdPdfPublish_OdObject {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class gets the upcast pointer
  /// instead, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep each callback handed to native code referenced by this wrapper, so the
  /// garbage collector does not reclaim a delegate the native side still calls; fields for methods
  /// that are not overridden stay null.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_5 swigDelegate5;
  object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdAnnotationBorderStyle(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdAnnotationBorderStyle obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls run one at a time, so the ownership check and the
    // delete below happen at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second Dispose finds it
          // false and never deletes twice.
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdAnnotationBorderStyle(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the native object, so later
        // calls see a null pointer rather than a freed or foreign one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
      
  /// <summary>
  /// Only subclasses can use this constructor; it creates a fresh native object that this wrapper
  /// owns, checks for a native error before touching it, then connects the callbacks.
  /// </summary>
  protected OdPdfPublish_OdAnnotationBorderStyle() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdAnnotationBorderStyle(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    bool swigDirectorMethodsDisabled = typeof(OdPdfPublish_OdAnnotationBorderStyle) != GetType();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect, so the delegates it receives through this object are already
    // created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction memTr = memMgr.GetCurrentTransaction();
  }

  public static new OdPdfPublish_OdAnnotationBorderStyle cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPdfPublish_OdAnnotationBorderStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderStyle>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_desc(), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override RxClass_ isA() {
    // When a subclass overrides isA, the explicitly qualified native entry is called rather than
    // the virtual one; the virtual entry would dispatch back into the managed override through the
    // connected delegate and recurse.
    RxClass_ ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_isASwigExplicitOdPdfPublish_OdAnnotationBorderStyle(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_isA(swigCPtr)), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override RxObject_ queryX(RxClass_ protocolClass) {
    // Same choice as in isA: an overridden queryX makes this call the explicitly qualified native
    // version, avoiding a loop back through the callback.
    RxObject_ ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_queryXSwigExplicitOdPdfPublish_OdAnnotationBorderStyle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AnnotationBorderStyle createObject() {
    AnnotationBorderStyle ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderStyle>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_createObject(), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWidth(double width) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_setWidth(swigCPtr, width);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStyle(OdPdfPublish_Border_Style style) {
    // The enum crosses to native code as its integer value, so the managed enum values must match
    // the native ones.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_setStyle(swigCPtr, (int)style);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDashPattern(DoubleArray_ pattern) {
    // Only the raw pointer of the array wrapper is passed; the native side reads the pattern from
    // that array during the call.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_setDashPattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(pattern).Handle);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getWidth(out double width) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_getWidth(swigCPtr, out width);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getStyle(out OdPdfPublish_Border_Style style) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_getStyle(swigCPtr, out style);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a caller-supplied array and passes its pointer to native code rather than returning a
  /// new array, so the caller creates the array first.
  /// </summary>
  public void getDashPattern(DoubleArray_ pattern) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_getDashPattern(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDoubleArray.getCPtr(pattern).Handle);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate IntPtr SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_1();
  public delegate void SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_3();
  public delegate bool SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_4();
  public delegate void SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_5();

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the matching method. For a plain
  /// instance of this class every check fails and all six are passed as null; for a subclass that
  /// overrides only clear, just the sixth one is set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdAnnotationBorderStyle_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdAnnotationBorderStyle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup runs on the runtime type and includes non-public instance methods, with an exact
    // parameter list, so only the override with that signature is found.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // A strict subclass test: a method declared by this class itself, or by a base class, yields
    // false, so only overrides in a further derived class count.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdAnnotationBorderStyle));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code passes a raw class pointer; it is wrapped, the managed queryX runs, and the
    // result's raw handle goes back to native code.
    return RxObject_.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<RxClass_>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return RxClass_.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught here rather than allowed to cross into the native caller; the three
  /// kernel error types are passed on as native errors, and any other exception is passed as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<RxObject_>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisEmpty() {
    // Forwards straight to the managed isEmpty with no exception translation, unlike copyFrom and
    // clear.
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Exception handling matches the copyFrom callback: the kernel error types become native errors,
  /// and any other exception becomes its string form.
  /// </summary>
  private void SwigDirectorMethodclear() {
    try {
      clear();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod to select one exact overload; they are
  /// static, so they are set before any constructor calls SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty list matches only a parameterless overload of isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  /// <summary>
  /// Index order matches swigDelegate0 to swigDelegate5 and the six delegate types: queryX, isA,
  /// copyFrom, isEmpty, isValid, clear.
  /// </summary>
  private static Type[] swigMethodTypes5 = new Type[] {  };
}

}
