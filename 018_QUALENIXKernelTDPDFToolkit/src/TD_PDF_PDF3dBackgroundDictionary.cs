/*
 * Wraps a native 3D background dictionary of a PDF document so managed code can create it, query
 * its type and free it. Each method forwards to an entry point in TD_PDFToolkit_GlobalsPINVOKE and
 * then rethrows any exception the native call left pending. Dispose frees the native object only
 * when this wrapper owns it, and only then lets the base class release its own handle.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using gc = System.Runtime.InteropServices.GCHandle;

public class TD_PDF_PDF3dBackgroundDictionary : TD_PDF_PDFDictionary { private HandleRef swigCPtr;
object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDF3dBackgroundDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class gets the pointer converted to its own type, while this class keeps the
    // unconverted one. HandleRef keeps this wrapper reachable while a native call is using the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDF3dBackgroundDictionary obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
           // Ownership is cleared before the native delete, so a repeated Dispose cannot delete
           // the same object twice.
           swigCMemOwn = false;
           TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDF3dBackgroundDictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_isKindOf(swigCPtr, (int)objType);
    // An exception raised on the native side is stored as pending and thrown here, so ret is
    // returned only when the call succeeded.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  public static TD_PDF_PDF3dBackgroundDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The native side creates the object inside pDoc, and Helpers.GetObject wraps the returned
    // pointer in a managed object of this type.
    TD_PDF_PDF3dBackgroundDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dBackgroundDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDF3dBackgroundDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDF3dBackgroundDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDF3dBackgroundDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDF3dBackgroundDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
