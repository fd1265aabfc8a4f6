/*
 * Wraps a native circle annotation dictionary as a subclass of
 * TD_PDF_PDFSquareCircleAnnotationDictionary. It routes identity checks, type queries, factories
 * and disposal through TD_PDFToolkit_GlobalsPINVOKE. The base chain receives the upcast pointer,
 * and this class keeps the original pointer for its own entry points. After each native call, a
 * pending native exception is rethrown before a result is returned.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCircleAnnotationDictionary : TD_PDF_PDFSquareCircleAnnotationDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer passes through SWIGUpcast for the base, while swigCPtr stores it unchanged.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCircleAnnotationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of a dereference.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCircleAnnotationDictionary obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance, releases the native object only when owned and still attached, clears the
  /// handle, and always finishes with base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is dropped before the delete, so the base's Dispose sees false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCircleAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // A pending native exception overrides the returned bool.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this is override, a TD_PDF_PDFSquareCircleAnnotationDictionary reference also
  /// dispatches here.
  /// </summary>
  public override TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Hides the base factory, so callers get a TD_PDF_PDFCircleAnnotationDictionary, and passes
  /// isIndirect through.
  /// </summary>
  public static new TD_PDF_PDFCircleAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCircleAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCircleAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native factory variant without isIndirect.
  /// </summary>
  public static new TD_PDF_PDFCircleAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCircleAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCircleAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class name for a raw pointer, hiding the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCircleAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
