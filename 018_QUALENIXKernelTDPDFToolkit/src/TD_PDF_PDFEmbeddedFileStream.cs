/*
 * Wraps a native embedded-file stream and lets managed code create one, reach its dictionary, move
 * data in and out, and export it. Every call forwards the stored pointer to a matching
 * TD_PDFToolkit_GlobalsPINVOKE function. Afterwards it checks SWIGPendingException, so a native
 * failure surfaces as a managed exception rather than a silent bad result. Objects come from
 * createObject or getDictionary through Helpers.GetObject. Dispose frees the native stream only
 * when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFEmbeddedFileStream : TD_PDF_PDFStream {
  /// <summary>
  /// The upcast pointer goes to the stream base class, and the original pointer is kept here,
  /// because this class's native functions expect the derived type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFEmbeddedFileStream(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero-pointer HandleRef for null, which lets callers pass a missing stream into
  /// native calls without a managed null check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFEmbeddedFileStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Ownership is dropped before deleting, and the handle is zeroed afterwards, so repeated Dispose
  /// calls do not delete twice; the base class then releases its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFEmbeddedFileStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts the enum to int for the native check and returns the native answer unchanged.
  /// </summary>
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native code is cast to TD_PDF_PDFTypeId with no range check.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// The document's pointer comes from TD_PDF_PDFDocument.getCPtr, so a null document reaches
  /// native code as a zero pointer.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileStream createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFEmbeddedFileStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload goes to a different native entry point that takes only the document.
  /// </summary>
  public static TD_PDF_PDFEmbeddedFileStream createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFEmbeddedFileStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned dictionary is a new wrapper built by Helpers.GetObject around the pointer that
  /// native code returns for this stream.
  /// </summary>
  public TD_PDF_PDFEmbeddedFileStreamDictionary getDictionary() {
    TD_PDF_PDFEmbeddedFileStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFEmbeddedFileStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_getDictionary(swigCPtr),true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the string and nSize are passed to native code unchanged; this wrapper does not compare
  /// them.
  /// </summary>
  public virtual void putData(string pBuf, uint nSize) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_putData(swigCPtr, pBuf, nSize);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pBuf and nSize go to the native call as given, and nothing is returned to the caller beyond a
  /// thrown exception on native error.
  /// </summary>
  public virtual void getData(string pBuf, uint nSize) {
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_getData(swigCPtr, pBuf, nSize);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream and version are turned into HandleRefs through their getCPtr methods, and the
  /// native boolean result is returned after the pending-exception check.
  /// </summary>
  public override bool Export(TD_PDF_PDFIStream pStream, TD_PDF_PDFVersion ver) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_Export(swigCPtr, TD_PDF_PDFIStream.getCPtr(pStream), TD_PDF_PDFVersion.getCPtr(ver));
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a bare IntPtr, so it needs no constructed wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFEmbeddedFileStream_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This HandleRef keeps the wrapper alive during native calls that use the pointer, and Dispose
  /// sets it to zero once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}
}
