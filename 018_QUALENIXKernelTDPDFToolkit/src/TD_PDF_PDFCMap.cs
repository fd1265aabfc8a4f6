/*
 * Wraps a native CMap object as a subclass of TD_PDF_PDFStream, with every call going through
 * TD_PDFToolkit_GlobalsPINVOKE. It offers only identity, type queries, factories and disposal. The
 * stream base works with the upcast pointer, while this class uses the original one. Each native
 * call is followed by a check that rethrows a pending native exception.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class TD_PDF_PDFCMap : TD_PDF_PDFStream {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// swigCPtr keeps the pointer as given, and the base receives the SWIGUpcast form plus the
  /// ownership flag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public TD_PDF_PDFCMap(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, so no exception is thrown here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(TD_PDF_PDFCMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, it frees the native object only when owned and not yet released, zeroes the
  /// handle, then calls base.Dispose every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Because the flag is reset before deletion, the base's Dispose sees it as false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFCMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // A pending native exception takes precedence over the returned bool.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this is new rather than override, a TD_PDF_PDFStream reference calls the base type(),
  /// not this one.
  /// </summary>
  public new virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Hides the base factory and returns the Helpers.GetObject wrapper typed as TD_PDF_PDFCMap,
  /// passing isIndirect unchanged.
  /// </summary>
  public static new TD_PDF_PDFCMap createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFCMap ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCMap>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the native factory variant that has no isIndirect argument.
  /// </summary>
  public static new TD_PDF_PDFCMap createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFCMap ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFCMap>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class name the native side reports for the raw pointer, hiding the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFCMap_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
