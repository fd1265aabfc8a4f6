/*
 * Wraps a native PDF array that can be created in a document and filled with widths, either from a
 * managed double array or from an int argument passed straight through. Like the other wrappers,
 * it keeps its own native handle beside the upcast one held by its base, turns pending native
 * errors into managed exceptions after every call, and clears its handle in Dispose before calling
 * the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFFontWidthsArray : TD_PDF_PDFArray {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFFontWidthsArray(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFFontWidthsArray obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when the handle is non-zero and this wrapper owns the object; the flag is
          // cleared first so a repeated Dispose skips the delete.
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFFontWidthsArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new virtual, this hides the base type(); a call through a TD_PDF_PDFArray reference
  /// runs the base version instead.
  /// </summary>
  new public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontWidthsArray createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFFontWidthsArray ret = Helpers.GetObject<TD_PDF_PDFFontWidthsArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFFontWidthsArray createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFFontWidthsArray ret = Helpers.GetObject<TD_PDF_PDFFontWidthsArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void FillWidthsArray(double[] pWidths, uint num) {
    // pWidths is converted by Helpers.MarshaldoubleFixedArray before the call; num is forwarded as
    // given, separately from the array.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_FillWidthsArray__SWIG_0(swigCPtr, Helpers.MarshaldoubleFixedArray(pWidths), num);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void FillWidthsArray(int pWidths, uint num) {
    // This overload passes the int and num to a distinct native entry point with no conversion.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_FillWidthsArray__SWIG_1(swigCPtr, pWidths, num);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFFontWidthsArray_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
