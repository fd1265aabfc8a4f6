/*
 * Wraps a native PDF dictionary object that is a number-tree node dictionary, so managed code can
 * create one in a document and query its type; other dictionary operations come from the base
 * TD_PDF_PDFDictionary. Every method passes the stored handle to TD_PDFToolkit_GlobalsPINVOKE,
 * then checks the pending-exception flag and throws any error the native side recorded. The handle
 * remains valid until Dispose, which deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

using System;
using System.Runtime.InteropServices;

public class TD_PDF_PDFNumberTreeNodeDictionary : TD_PDF_PDFDictionary {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFNumberTreeNodeDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the upcast pointer, while this class keeps the original pointer for
    // its own native calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFNumberTreeNodeDictionary obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps the check-and-delete from running twice on the same instance at once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose does not free the object
          // again.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFNumberTreeNodeDictionary(swigCPtr);
        }
        // The handle is zeroed in both the owned and the unowned case.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    // The answer comes from the native object, and a pending native error is thrown instead of the
    // result being returned.
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TD_PDF_PDFTypeId type() {
    // The native int is cast to the enum without a range check.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumberTreeNodeDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // A null document reaches native code as a zero handle, and the returned pointer is wrapped by
    // Helpers.GetObject.
    TD_PDF_PDFNumberTreeNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumberTreeNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFNumberTreeNodeDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // The native overload decides isIndirect when it is not passed.
    TD_PDF_PDFNumberTreeNodeDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFNumberTreeNodeDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // This takes a raw pointer, so it works without a wrapper.
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFNumberTreeNodeDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
