/*
 * Wraps a native polyline annotation dictionary so it can be created in a document and asked for
 * its type, and its class name can be read from a raw pointer. Each method calls a native entry
 * point with the pointer in swigCPtr and rethrows any exception the native side left pending.
 * Construction hands an upcast pointer to TD_PDF_PDFPolygonPolyLineAnnotationDictionary and keeps
 * the raw one here. Dispose deletes the native object only when this wrapper owns it, then
 * disposes the base.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFPolyLineAnnotationDictionary : TD_PDF_PDFPolygonPolyLineAnnotationDictionary {
  /// <summary>
  /// Raw native pointer for this class; HandleRef keeps the wrapper alive for the length of each
  /// native call that uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The upcast pointer goes to the base, while the unconverted cPtr stays here for this class's
  /// own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFPolyLineAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFPolyLineAnnotationDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on this wrapper together with clearing swigCMemOwn before the delete means at most
    // one call frees the native object; later calls see a zero handle and go straight to
    // base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFPolyLineAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // A pending native exception is rethrown before ret is returned.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the virtual type() of TD_PDF_PDFPolygonPolyLineAnnotationDictionary, so a call
  /// through a base reference reaches this class's native function.
  /// </summary>
  public override TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Omitting isIndirect in the overload below calls a separate native function rather than passing
  /// a managed default.
  /// </summary>
  public static TD_PDF_PDFPolyLineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFPolyLineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolyLineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFPolyLineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFPolyLineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolyLineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works from a bare pointer, so no wrapper needs to exist before the name is read.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolyLineAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
