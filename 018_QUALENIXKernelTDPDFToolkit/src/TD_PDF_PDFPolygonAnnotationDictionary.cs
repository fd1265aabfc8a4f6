/*
 * Wraps a native polygon annotation dictionary, with factory methods that create it inside a
 * document, a type query, a kind test and a class-name lookup from a raw pointer. Each call passes
 * swigCPtr to its native function and throws any exception left pending on the native side. The
 * base, TD_PDF_PDFPolygonPolyLineAnnotationDictionary, receives an upcast pointer at construction.
 * Dispose frees the native object only if the wrapper owns it, then always runs the base Dispose.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {

public class TD_PDF_PDFPolygonAnnotationDictionary : TD_PDF_PDFPolygonPolyLineAnnotationDictionary {
  /// <summary>
  /// Pointer in this class's own form, distinct from the upcast one the base class holds.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn is passed to the base, where it becomes the inherited swigCMemOwn flag that Dispose
  /// checks.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFPolygonAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFPolygonAnnotationDictionary obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Once the wrapper owns a live handle, the flag is cleared, the native delete runs and the
    // handle is zeroed, all under the lock; a repeat call only reaches base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFPolygonAnnotationDictionary(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    // Native exceptions are raised here rather than returning a value the native call may not have
    // set.
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the virtual type() in TD_PDF_PDFPolygonPolyLineAnnotationDictionary; the native
  /// integer is cast to the enum without a range check.
  /// </summary>
  public override TD_PDF_PDFTypeId type() {
    int ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (TD_PDF_PDFTypeId)ret;
  }

  /// <summary>
  /// Wraps the pointer from the native factory with Helpers.GetObject; the single-argument overload
  /// uses a different native function that takes no isIndirect.
  /// </summary>
  public static TD_PDF_PDFPolygonAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    TD_PDF_PDFPolygonAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolygonAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFPolygonAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFPolygonAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFPolygonAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);;
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, taking a raw pointer, so it can be called before a wrapper is built.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFPolygonAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
