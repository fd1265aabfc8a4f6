/*
 * Wraps a native ICC-based stream so that managed code can create one in a document, read its type
 * id, fetch its dictionary and export it to an output stream. Each method passes the held native
 * pointer, plus the raw handles of any wrapper arguments, to TD_PDFToolkit_GlobalsPINVOKE. It
 * rethrows a pending native exception before returning. getDictionary returns the companion
 * TD_PDF_PDFICCBasedStreamDictionary wrapper. Dispose deletes the native object only when it is
 * owned, clears the handle, then runs the base Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFICCBasedStream : TD_PDF_PDFStream {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFICCBasedStream(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFICCBasedStream obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a second Dispose finds swigCMemOwn false and skips the
          // native delete.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFICCBasedStream(swigCPtr);
        }
        // After this, the handle is zero, so repeated calls fall straight through to the base
        // Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The enum crosses the boundary as an int.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFICCBasedStream createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // A null pDoc is passed as a zero handle, and the pointer returned from the native side is
    // wrapped by Helpers.GetObject and cast to this type.
    TD_PDF_PDFICCBasedStream globalsRet = (TD_PDF_PDFICCBasedStream) Helpers.GetObject<TD_PDF_PDFICCBasedStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  public static TD_PDF_PDFICCBasedStream createObject(TD_PDF_PDFDocument pDoc) {
    // This overload leaves out isIndirect, so the native overload it calls decides that setting.
    TD_PDF_PDFICCBasedStream globalsRet = (TD_PDF_PDFICCBasedStream) Helpers.GetObject<TD_PDF_PDFICCBasedStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  public TD_PDF_PDFICCBasedStreamDictionary getDictionary() {
    // The native dictionary pointer is wrapped through Helpers.GetObject and cast to the
    // dictionary wrapper type. A pending native exception is thrown before this wrapper is
    // returned.
    TD_PDF_PDFICCBasedStreamDictionary globalsRet = (TD_PDF_PDFICCBasedStreamDictionary) Helpers.GetObject<TD_PDF_PDFICCBasedStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_getDictionary(swigCPtr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    // The output stream and version are both passed as raw handles, and each becomes a zero handle
    // if null. The native bool is returned only when no exception is pending.
    bool globalsRet = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and asks the native side for the class name. The
    // new keyword hides the inherited static member of the same name.
    string globalsRet = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFICCBasedStream_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

}

}
