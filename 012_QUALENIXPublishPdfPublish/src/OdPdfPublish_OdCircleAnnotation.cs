/*
 * Wraps a native circle annotation object in a managed class and forwards each operation through
 * PdfPublish_GlobalsPINVOKE using the native pointer kept in swigCPtr. After each native call the
 * code checks the pending-exception slot and rethrows what it finds, so native errors surface as
 * managed exceptions. When a managed subclass overrides queryX, isA, copyFrom, isEmpty, isValid or
 * clear, the protected constructor registers callback delegates with the native object so that
 * native calls reach those overrides. Dispose deletes the native object only when this wrapper
 * owns it, then zeroes the pointer and hands off to the base.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for a circle annotation; instances come from the pointer constructor,
/// createObject, cast, or a subclass using the protected constructor.
/// </summary>
public class OdPdfPublish_OdCircleAnnotation : OdPdfPublish_OdMarkupAnnotation {
  /// <summary>
  /// Pointer as seen by this class; the base class receives the upcast pointer instead, so each
  /// level calls native code with the pointer typed for it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps the unconverted
  /// cPtr; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPdfPublish_OdCircleAnnotation(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, which lets callers pass null arguments straight to
  /// native calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdCircleAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a second Dispose call cannot delete
  /// again; the pointer is zeroed whether or not it was owned, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdCircleAnnotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper and checks for a pending native error before
  /// wiring callbacks, so no callbacks are connected when construction fails. Being protected, it
  /// is reached only from subclasses, which is the only case where overrides can exist.
  /// </summary>
  protected OdPdfPublish_OdCircleAnnotation() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdCircleAnnotation(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager mgr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Converts pObj's native pointer through the native cast and wraps whatever pointer comes back,
  /// then rethrows any pending native error.
  /// </summary>
  public static OdPdfPublish_OdCircleAnnotation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPdfPublish_OdCircleAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdCircleAnnotation>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_desc(), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native implementation
  /// directly instead of dispatching again through the registered callback, which would call back
  /// into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_isASwigExplicitOdPdfPublish_OdCircleAnnotation(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_isA(swigCPtr)), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same choice as isA: with an override present the explicit native entry point is used, so the
  /// call does not loop back into managed code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_queryXSwigExplicitOdPdfPublish_OdCircleAnnotation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory; unlike the protected constructor it connects no callbacks.
  /// </summary>
  public static OdPdfPublish_OdCircleAnnotation createObject() {
    OdPdfPublish_OdCircleAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdCircleAnnotation>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_createObject(), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null style reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setLineStyle(OdPdfPublish_OdAnnotationBorderStyle style) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_setLineStyle(swigCPtr, OdPdfPublish_OdAnnotationBorderStyle.getCPtr(style));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLineEffect(OdPdfPublish_OdAnnotationBorderEffect effect) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_setLineEffect(swigCPtr, OdPdfPublish_OdAnnotationBorderEffect.getCPtr(effect));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// In/out exchange of a native pointer. Example: if style wraps pointer P, the handle starts as
  /// P; if native code leaves P, the same managed object is kept; if it returns Q, style becomes a
  /// new wrapper for Q; if it returns zero, style becomes null. The finally block applies this even
  /// when a pending error is rethrown.
  /// </summary>
  public void getLineStyle(ref OdPdfPublish_OdAnnotationBorderStyle style) {
    IntPtr style_handle = style == null ? IntPtr.Zero : OdPdfPublish_OdAnnotationBorderStyle.getCPtr(style).Handle;
    IntPtr style_ptr = style_handle;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_getLineStyle(swigCPtr, ref style_handle);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (style_handle == IntPtr.Zero) style = null;
      else if (style_handle != style_ptr)
        style = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderStyle>(style_handle, true, true);
    }
  }

  /// <summary>
  /// Follows the same in/out handle exchange as getLineStyle, applied to the border effect.
  /// </summary>
  public void getLineEffect(ref OdPdfPublish_OdAnnotationBorderEffect effect) {
    IntPtr effect_handle = effect == null ? IntPtr.Zero : OdPdfPublish_OdAnnotationBorderEffect.getCPtr(effect).Handle;
    IntPtr effect_ptr = effect_handle;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_getLineEffect(swigCPtr, ref effect_handle);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (effect_handle == IntPtr.Zero) effect = null;
      else if (effect_handle != effect_ptr)
        effect = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderEffect>(effect_handle, true, true);
    }
  }

  /// <summary>
  /// Asks native code for the class name of the object at a raw pointer, so it works without a
  /// managed wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures numbered 0 to 5 for queryX, isA, copyFrom, isEmpty, isValid and clear,
  /// matching the argument order of the native connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdCircleAnnotation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdCircleAnnotation_1();
  public delegate void SwigDelegateOdPdfPublish_OdCircleAnnotation_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdCircleAnnotation_3();
  public delegate bool SwigDelegateOdPdfPublish_OdCircleAnnotation_4();
  public delegate void SwigDelegateOdPdfPublish_OdCircleAnnotation_5();

  /// <summary>
  /// Kept as fields so each delegate lives as long as the wrapper; native code holds only function
  /// pointers, which do not keep a delegate from being collected.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdCircleAnnotation_5 swigDelegate5;

  /// <summary>
  /// A delegate is built only for a method a subclass overrides; the rest stay null, and all six
  /// are passed to native code in fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdCircleAnnotation_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCircleAnnotation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up an instance method, public or not, whose parameter types exactly match methodTypes.
  /// It returns true only when the method is declared in a type strictly derived from this class:
  /// an isA override in a subclass gives true, and the declaration in this class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdCircleAnnotation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming native pointer, runs the managed override, and returns the raw handle of
  /// the result; a null result becomes a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not allowed to cross back into native code. OdError types are rethrown
  /// as native errors, and any other exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result directly, without the exception translation used by copyFrom and
  /// clear.
  /// </summary>
  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  /// <summary>
  /// Like isEmpty, returns the override's result with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom, so errors thrown by an override of clear are
  /// passed to native code.
  /// </summary>
  private void SwigDirectorMethodclear() {
    try {
      this.clear();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter lists for the override lookup, indexed like the delegates; empty arrays select the
  /// parameterless overloads of isA, isEmpty, isValid and clear.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
}

}
