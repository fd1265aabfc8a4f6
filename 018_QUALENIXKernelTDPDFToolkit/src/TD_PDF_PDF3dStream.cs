/*
 * Wraps a native 3D stream object of a PDF document, which carries data through putData and
 * getData and has its own 3D stream dictionary. It derives from the general stream wrapper. Every
 * member forwards to TD_PDFToolkit_GlobalsPINVOKE using the stored handle and rethrows any
 * exception the native call left pending. Dispose deletes the native stream only when this wrapper
 * owns it, then hands over to the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dStream : TD_PDF_PDFStream { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dStream(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer in its 3D-stream form; the general stream base was given the upcast
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A non-owning wrapper skips the delete and only forgets its handle, leaving the native
        // stream to its owner.
        if (swigCMemOwn) {
           // Cleared before the delete so that a second Dispose cannot reach the native delete
           // again.
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dStream createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The native object is created inside pDoc, and the returned pointer is wrapped by
    // Helpers.GetObject as a TD_PDF_PDF3dStream.
    TD_PDF_PDF3dStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dStream createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dStream ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dStream>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TD_PDF_PDF3dStreamDictionary getDictionary() {
    // The dictionary comes back as a native pointer and is wrapped by Helpers.GetObject as a
    // TD_PDF_PDF3dStreamDictionary.
    TD_PDF_PDF3dStreamDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dStreamDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_getDictionary(swigCPtr), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void putData(string pBuf, uint nSize) {
    // pBuf and nSize go to native code as given. This method does not compare nSize with the
    // string's length, so the caller must keep the two consistent.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_putData(swigCPtr, pBuf, nSize);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getData(string pBuf, uint nSize) {
    // Takes the same buffer and size pair as putData and forwards both unchanged.
    TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_getData(swigCPtr, pBuf, nSize);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so it reports the native class of whatever pointer is passed, with
    // no wrapper instance needed.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dStream_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
