/*
 * Wraps the native annotation dictionary shared by polygon and polyline annotations;
 * TD_PDF_PDFPolygonAnnotationDictionary and TD_PDF_PDFPolyLineAnnotationDictionary both derive
 * from it and override its type(). Each method hands swigCPtr to a native function and rethrows
 * any exception the native side left pending. The constructor passes an upcast pointer to
 * TD_PDF_PDFMarkupAnnotationDictionary and keeps the raw pointer here. Dispose deletes the native
 * object once, only when the wrapper owns it.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFPolygonPolyLineAnnotationDictionary : TD_PDF_PDFMarkupAnnotationDictionary {
  /// <summary>
  /// This class's native pointer; subclasses keep their own separate pointer fields of the same
  /// name.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The upcast call converts cPtr into the form TD_PDF_PDFMarkupAnnotationDictionary expects; cPtr
  /// itself is stored unchanged below.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFPolygonPolyLineAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFPolygonPolyLineAnnotationDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking and clearing the inherited ownership flag before the delete keep the native object
    // from being freed twice, even if Dispose runs again or concurrently.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFPolygonPolyLineAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // Pending native exceptions surface here as managed exceptions.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so the polygon and polyline subclasses can override it and report their own type
  /// through a reference of this class.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Helpers.GetObject turns the native factory's pointer into a wrapper; the overload without
  /// isIndirect calls its own native function.
  /// </summary>
  public static TD_PDF_PDFPolygonPolyLineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFPolygonPolyLineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolygonPolyLineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFPolygonPolyLineAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFPolygonPolyLineAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolygonPolyLineAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of a class name from a raw pointer, with no wrapper needed.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonPolyLineAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
