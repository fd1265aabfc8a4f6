/*
 * Wraps a native PDF array of six numbers, letting managed code create it in a document, write the
 * values with set and read them back with get. It keeps its own native handle beside the upcast
 * one held by its base, rethrows any pending native error as a managed exception after each call,
 * and on Dispose clears its handle before the base disposes.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFFontMatrix : TD_PDF_PDFArray {
  /// <summary>
  /// Zeroed by Dispose; native calls made afterwards through this instance receive a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFontMatrix(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFontMatrix obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // instead of hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete means a repeated Dispose skips the
          // delete.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontMatrix(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so this instance
        // stops passing it on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new virtual, this hides the base type() rather than overriding it: a call through a
  /// TD_PDF_PDFArray reference runs the base version.
  /// </summary>
  new public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontMatrix createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The native result is wrapped with true as the ownership argument; a null pDoc reaches native
    // code as a zero handle through getCPtr.
    TD_PDF_PDFFontMatrix ret = Helpers.GetObject<TD_PDF_PDFFontMatrix>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontMatrix createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFontMatrix ret = Helpers.GetObject<TD_PDF_PDFFontMatrix>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double a, double b, double c, double d, double e, double f) {
    // The six values go to native code in the order a to f; get returns them in that same order.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_set(swigCPtr, a, b, c, d, e, f);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(out double a, out double b, out double c, out double d, out double e, out double f) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_get(swigCPtr, out a, out b, out c, out d, out e, out f);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontMatrix_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
