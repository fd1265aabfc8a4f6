/*
 * Wraps a native object behind a managed class: the constructor keeps the given pointer for this
 * class and gives an upcast copy to the base, queries forward to TD_PDFToolkit_GlobalsPINVOKE, and
 * Dispose deletes the native object when this wrapper owns it. Every forwarded call checks
 * SWIGPendingException afterwards, so a native error surfaces as a thrown exception rather than a
 * returned value.
 */
namespace QUALENIX.Kernel.TD_PDFToolkit {
public class TD_PDF_PDFMarkupAnnotationDictionary : TD_PDF_PDFAnnotationDictionary { 
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public TD_PDF_PDFMarkupAnnotationDictionary(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(TD_PDF_PDFMarkupAnnotationDictionary obj) {
    // Returns a zero handle for null, so a missing object can be passed on to native code as a
    // null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
			if(swigCPtr.Handle != global::System.IntPtr.Zero) {
				// Deletion happens only for an owning wrapper, and the flag is cleared first so
				// the native object is freed at most once; the handle is zeroed either way.
				if (swigCMemOwn) {
				  swigCMemOwn = false;
				  TD_PDFToolkit_GlobalsPINVOKE.delete_TD_PDF_PDFMarkupAnnotationDictionary(swigCPtr);
				}
				swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
  }

  public override bool isKindOf(TD_PDF_PDFTypeId objType) {
    bool ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_isKindOf(swigCPtr, (int)objType);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an integer cast to TD_PDF_PDFTypeId, matching the integer cast isKindOf
  /// applies to its argument.
  /// </summary>
  public virtual TD_PDF_PDFTypeId type() {
    TD_PDF_PDFTypeId ret = (TD_PDF_PDFTypeId)TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_type(swigCPtr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFMarkupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc, bool isIndirect) {
    // The new native pointer goes through Helpers.GetObject, and any pending native exception is
    // thrown before the wrapper is returned.
    TD_PDF_PDFMarkupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFMarkupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_createObject__SWIG_0(TD_PDF_PDFDocument.getCPtr(pDoc), isIndirect), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TD_PDF_PDFMarkupAnnotationDictionary createObject(TD_PDF_PDFDocument pDoc) {
    TD_PDF_PDFMarkupAnnotationDictionary ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<TD_PDF_PDFMarkupAnnotationDictionary>(TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_createObject__SWIG_1(TD_PDF_PDFDocument.getCPtr(pDoc)), true, false);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method is static and takes a raw IntPtr, so it can be called for a pointer that has no
  /// wrapper yet.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_PDFToolkit_GlobalsPINVOKE.TD_PDF_PDFMarkupAnnotationDictionary_getRealClassName(ptr);
    if (TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_PDFToolkit_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
