/*
 * Wraps a native popup annotation dictionary derived from TD_PDF_PDFAnnotationDictionary, offering
 * creation inside a document, a type query, a kind test and a class-name lookup. Every method
 * sends the native pointer held in swigCPtr to a native function and rethrows any exception the
 * native side left pending. The constructor passes an upcast pointer to the base class and stores
 * the raw one here. Dispose releases the native object only if the wrapper owns it, then disposes
 * the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFPopupAnnotationDictionary : TD_PDF_PDFAnnotationDictionary {
  /// <summary>
  /// Raw pointer for popup-specific native calls; HandleRef keeps the wrapper reachable while those
  /// calls run.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base is built from the upcast pointer and cMemoryOwn, the raw pointer is kept here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFPopupAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFPopupAnnotationDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock the flag is cleared before the delete and the handle zeroed after it; e.g.
    // Dispose called twice deletes the native object on the first call only.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFPopupAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // Rethrows any exception the native call recorded before returning.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to the enum, so an unnamed value passes through unchecked.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Creates the native object and wraps its pointer via Helpers.GetObject; the overload below
  /// omits isIndirect and uses a separate native function.
  /// </summary>
  public static TD_PDF_PDFPopupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFPopupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPopupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFPopupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFPopupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPopupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the name can be read from a raw pointer without a wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPopupAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
