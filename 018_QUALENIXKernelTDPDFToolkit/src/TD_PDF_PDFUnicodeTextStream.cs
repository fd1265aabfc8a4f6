/*
 * Wraps a native Unicode text stream, a kind of PDF stream, so managed code can create one in a
 * document, add text to it, query its type and release it. Every call forwards the handle to a
 * native function and then rethrows any exception the native side left pending, so a failed call
 * never returns a value. Dispose deletes the native stream only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFUnicodeTextStream : TD_PDF_PDFStream {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFUnicodeTextStream(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored after the base constructor has run with the upcast pointer, so each level holds the
    // pointer form it needs.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFUnicodeTextStream obj) {
    // Static so it also works on a null reference, which yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFUnicodeTextStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFUnicodeTextStream createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFUnicodeTextStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFUnicodeTextStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFUnicodeTextStream createObject(TD_PDF_PDFDocument pDoc) {
    // Uses the native overload without the isIndirect argument, and Helpers.GetObject builds the
    // managed wrapper from the returned pointer.
    TD_PDF_PDFUnicodeTextStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFUnicodeTextStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addString(string str) {
    // The managed string is marshalled and handed to the native stream's addString, and a native
    // failure surfaces as the exception thrown on the next line.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_addString(swigCPtr, str);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(System.IntPtr ptr) {
    // Declared new static because it hides the base class's method of the same name, and it takes
    // a raw pointer rather than a wrapper, so no instance is needed to call it.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFUnicodeTextStream_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
