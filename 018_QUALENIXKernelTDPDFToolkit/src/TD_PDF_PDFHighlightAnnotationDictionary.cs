/*
 * Wraps a native highlight annotation dictionary so that managed code can create one in a PDF
 * document, query its type id and release it. Each method passes the held native pointer to
 * TD_PDFToolkit_GlobalsPINVOKE and then rethrows any exception the native side left pending.
 * Dispose deletes the native object only when this wrapper owns it, then clears its handle and
 * hands off to the base class.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class TD_PDF_PDFHighlightAnnotationDictionary : TD_PDF_PDFTextMarkupAnnotationDictionary {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFHighlightAnnotationDictionary(IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(TD_PDF_PDFHighlightAnnotationDictionary obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose cannot delete the
          // same object twice. A wrapper that never owned the object only drops its handle.
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFHighlightAnnotationDictionary(swigCPtr);
        }
        // A zeroed handle makes later Dispose calls skip this block, while the base Dispose still
        // runs each time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  //
  // Summary: 
  //     Checks if this object can be converted to the specified type.
  //
  // Parameters:
  //   objType:
  //     the type of object to compare to this object. 
  //
  // Returns:
  //     true if this object can be converted to the specified type.
  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // Native failures are recorded rather than thrown across the boundary. This check turns a
    // recorded failure into a managed exception, so ret is returned only from a call that
    // succeeded.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //
  // Summary: 
  //     Returns the typeId of this dictionary
  //
  // Returns:
  //     the typeId of this dictionary.
  public override TD_PDF_PDFTypeId type() {
    // The native result comes back as an int and is cast to TD_PDF_PDFTypeId.
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFHighlightAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // pDoc is passed as its raw handle, which is zero when pDoc is null, and isIndirect is
    // forwarded unchanged. The returned pointer is wrapped by Helpers.GetObject and cast.
    TD_PDF_PDFHighlightAnnotationDictionary globalsRet = (TD_PDF_PDFHighlightAnnotationDictionary) Helpers.GetObject<TD_PDF_PDFHighlightAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  public static TD_PDF_PDFHighlightAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    // This overload omits isIndirect, so the native overload it calls decides that setting.
    TD_PDF_PDFHighlightAnnotationDictionary globalsRet = (TD_PDF_PDFHighlightAnnotationDictionary) Helpers.GetObject<TD_PDF_PDFHighlightAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper and asks the native side for the class name. The
    // new keyword hides the inherited static member of the same name.
    string globalsRet = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFHighlightAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return globalsRet;
  }

}

}
