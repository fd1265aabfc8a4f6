/*
 * Wraps a native polygon markup annotation so managed code can create one, set and read its
 * vertices, border style and border effect, and let subclasses override some of its virtual
 * methods. Each instance holds a handle to the native object and an ownership flag. Every call
 * passes that handle into PdfPublish_GlobalsPINVOKE and then rethrows any exception the native
 * side left pending. The protected constructor builds a new native object and wires director
 * delegates, so native calls to queryX, isA, copyFrom, isEmpty, isValid or clear reach a managed
 * override when a subclass supplies one. Dispose deletes the native object only while this wrapper
 * owns it.
 */
namespace QUALENIX.Publish.PdfPublish {
using System;
using System.Runtime.InteropServices;

public class OdPdfPublish_OdPolygonAnnotation : OdPdfPublish_OdMarkupAnnotation {
  /// <summary>
  /// Wraps an existing native pointer. The base class receives the pointer upcast to the
  /// markup-annotation type, while this class keeps the pointer as given. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdPolygonAnnotation(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing on the dereference here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdPolygonAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance keeps two threads from both deleting the native object. The ownership
  /// flag is cleared before the delete, so a second Dispose finds nothing to free. The handle is
  /// zeroed even for a non-owning wrapper, and the base class then releases its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdPolygonAnnotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs before
  /// any delegate is wired, so a failed native construction throws without connecting callbacks.
  /// </summary>
  protected OdPdfPublish_OdPolygonAnnotation() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdPolygonAnnotation(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks native code for the object viewed as a polygon annotation. It passes true as the first
  /// GetRXObject flag, where desc, isA and queryX pass false.
  /// </summary>
  public static OdPdfPublish_OdPolygonAnnotation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdPdfPublish_OdPolygonAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdPolygonAnnotation>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_desc(), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native version is called so the director does not
  /// route back into the managed override. Otherwise the ordinary virtual native call is made.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_isASwigExplicitOdPdfPublish_OdPolygonAnnotation(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_isA(swigCPtr), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point the same way isA does. A null protocolClass is passed as a zero
  /// handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_queryXSwigExplicitOdPdfPublish_OdPolygonAnnotation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPdfPublish_OdPolygonAnnotation createObject() {
    OdPdfPublish_OdPolygonAnnotation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdPolygonAnnotation>(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_createObject(), true, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the raw handle of the managed point array. The vertices travel as two-dimensional
  /// points.
  /// </summary>
  public void setVertices(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray vertices) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_setVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(vertices).Handle);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLineStyle(OdPdfPublish_OdAnnotationBorderStyle style) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_setLineStyle(swigCPtr, OdPdfPublish_OdAnnotationBorderStyle.getCPtr(style));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLineEffect(OdPdfPublish_OdAnnotationBorderEffect effect) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_setLineEffect(swigCPtr, OdPdfPublish_OdAnnotationBorderEffect.getCPtr(effect));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's array in place rather than returning a new one, so the caller must pass an
  /// existing array to receive the points.
  /// </summary>
  public void getVertices(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray vertices) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_getVertices(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray.getCPtr(vertices).Handle);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The style pointer is passed by reference and compared with its value before the call. If it is
  /// zero afterwards, style becomes null. If it changed, a new wrapper is made. If it is unchanged,
  /// the caller's object stays as is. For example, a caller passing null starts at zero; if native
  /// code writes a pointer, style becomes a fresh wrapper. The finally block applies this even when
  /// a pending exception is thrown.
  /// </summary>
  public void getLineStyle(ref OdPdfPublish_OdAnnotationBorderStyle style) {
    IntPtr ptrTo_style = (style == null) ? IntPtr.Zero : OdPdfPublish_OdAnnotationBorderStyle.getCPtr(style).Handle;
    IntPtr copyOf_style = ptrTo_style;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_getLineStyle(swigCPtr, ref ptrTo_style);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (ptrTo_style == IntPtr.Zero)
        {style = null;}
      else {
        if (ptrTo_style != copyOf_style) {
          style = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderStyle>(ptrTo_style, true, true);
        }
      }
    }
  }

  /// <summary>
  /// Uses the same pointer-by-reference handling as getLineStyle: zero gives null, a changed
  /// pointer gives a new wrapper, and an unchanged one keeps the caller's effect.
  /// </summary>
  public void getLineEffect(ref OdPdfPublish_OdAnnotationBorderEffect effect) {
    IntPtr ptrTo_effect = (effect == null) ? IntPtr.Zero : OdPdfPublish_OdAnnotationBorderEffect.getCPtr(effect).Handle;
    IntPtr copyOf_effect = ptrTo_effect;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_getLineEffect(swigCPtr, ref ptrTo_effect);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (ptrTo_effect == IntPtr.Zero)
        {effect = null;}
      else {
        if (ptrTo_effect != copyOf_effect) {
          effect = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdPdfPublish_OdAnnotationBorderEffect>(ptrTo_effect, true, true);
        }
      }
    }
  }

  /// <summary>
  /// Returns the class name that native code reports for the object at ptr, which may be a more
  /// derived type than this wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures for the director methods, numbered in the order queryX, isA, copyFrom,
  /// isEmpty, isValid, clear. Object references cross as IntPtr.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdPolygonAnnotation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdPolygonAnnotation_1();
  public delegate void SwigDelegateOdPdfPublish_OdPolygonAnnotation_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdPolygonAnnotation_3();
  public delegate bool SwigDelegateOdPdfPublish_OdPolygonAnnotation_4();
  public delegate void SwigDelegateOdPdfPublish_OdPolygonAnnotation_5();

  /// <summary>
  /// A delegate is created only for methods the runtime subclass overrides. The rest stay null and
  /// are passed as null to director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdPolygonAnnotation_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdPolygonAnnotation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the instance method with exactly these parameter types on the runtime type, public or
  /// not. It reports true only when that method is declared in a strict subclass. For a plain
  /// OdPdfPublish_OdPolygonAnnotation it returns false, because IsSubclassOf excludes the type
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdPolygonAnnotation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Wraps the incoming class pointer with both GetRXObject flags false and calls the managed
  /// queryX. It returns the raw handle of the result, which is zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception cannot propagate through the native caller, so each one is converted. The
  /// two input error types and other OdError types are rethrown natively as OdError. Anything else
  /// is passed on as its text. The more specific catches must precede OdError and Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// Returns the managed override's answer directly. No exception conversion is done here.
  /// </summary>
  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Converts exceptions in the same way copyFrom does, so a failing override of clear surfaces as
  /// a native error.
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
  /// Parameter-type lists used by SwigDerivedClassHasMethod to select the exact overload of each
  /// director method. Each index matches the delegate with the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  /// <summary>
  /// The delegates are kept in fields so they stay referenced for as long as the wrapper lives
  /// while native code holds them.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdPolygonAnnotation_5 swigDelegate5;
  /// <summary>
  /// Handle to the native object as this class's own type. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
