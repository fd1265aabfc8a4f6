/*
 * Wraps a native PDF array. It can create arrays inside a document, append integer, boolean and
 * floating-point values, and export the array to a stream for a given PDF version. The create
 * methods return a new wrapper that Helpers.GetObject builds from the native result, while the
 * push methods change the native array in place and return nothing. Every call checks
 * SWIGPendingException afterwards and rethrows any error recorded natively.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFArray : TD_PDF_PDFObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base wrapper gets the pointer after the upcast, and this wrapper keeps the underived
  /// pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFArray(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Runs under a lock on the instance. Ownership is cleared before the delete, the handle is
    // reset to zero, and then base.Dispose runs so the base wrapper can release its own handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native side returns the type as an int, which is cast straight to TD_PDF_PDFTypeId.
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDFArray createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // isIndirect is passed to the native factory as given, and Helpers.GetObject wraps the
    // returned pointer with the flags true and false.
    TD_PDF_PDFArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFArray createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFArray ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFArray>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void push_int(int nV) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_push_int(swigCPtr, nV);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void push_bool(bool bV) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_push_bool(swigCPtr, bV);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void push_number(double dNumber, bool bTryCastToInt) {
    // bTryCastToInt reaches the native side unchanged. The one-argument overload below leaves it
    // out, so the native default decides.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_push_number__SWIG_0(swigCPtr, dNumber, bTryCastToInt);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void push_number(double dNumber) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_push_number__SWIG_1(swigCPtr, dNumber);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The stream and the version both go through their getCPtr, so a null stream or version
    // reaches native code as a null pointer. The bool returned is the native result.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFArray_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
