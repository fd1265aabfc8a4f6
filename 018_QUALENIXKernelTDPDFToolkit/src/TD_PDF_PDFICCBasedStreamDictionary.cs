/*
 * Wraps the native dictionary of an ICC-based stream, which is the object
 * TD_PDF_PDFICCBasedStream.getDictionary returns. Managed code can create one in a document, query
 * its type id and release it. Each call forwards the held pointer to TD_PDFToolkit_GlobalsPINVOKE
 * and rethrows any pending native exception.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFICCBasedStreamDictionary : TD_PDF_PDFStreamDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFICCBasedStreamDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFICCBasedStreamDictionary obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before the native delete, so a repeated Dispose never frees the
          // object twice.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFICCBasedStreamDictionary(swigCPtr);
        }
        // The zeroed handle makes later calls skip straight to the base Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // objType is sent as an int, and a recorded native failure is thrown before ret is returned.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFICCBasedStreamDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // A null pDoc becomes a zero handle, and the returned pointer is wrapped by Helpers.GetObject
    // and cast.
    TD_PDF_PDFICCBasedStreamDictionary globalsRet = (TD_PDF_PDFICCBasedStreamDictionary) Helpers.GetObject<TD_PDF_PDFICCBasedStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  public static TD_PDF_PDFICCBasedStreamDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // This overload has no isIndirect argument, so the native overload it calls chooses that
    // setting.
    TD_PDF_PDFICCBasedStreamDictionary globalsRet = (TD_PDF_PDFICCBasedStreamDictionary) Helpers.GetObject<TD_PDF_PDFICCBasedStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Reads the class name from a raw pointer. The new keyword hides the inherited static member
    // of the same name.
    string globalsRet = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStreamDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

}

}
